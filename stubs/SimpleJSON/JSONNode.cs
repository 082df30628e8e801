// Stand-in for the SimpleJSON library (not served by a package registry): JSONNode.Parse hands
// the parsing to LitJson and wraps the parsed document. See README.md.
using LitJson;

namespace SimpleJSON
{
    public class JSONNode
    {
        readonly JsonData data;

        JSONNode(JsonData data) { this.data = data; }

        public static JSONNode Parse(string aJSON) { return new JSONNode(JsonMapper.ToObject(aJSON)); }

        public JSONNode this[string key] { get { return new JSONNode(data[key]); } }
        public string Value { get { return data.IsString ? (string)data : data.ToJson(); } }
        public override string ToString() { return data.ToJson(); }
    }
}
