// Stand-ins for the Play services types (Com.Google.Android.Gms) that src/Com names: types only,
// nothing in the game calls them. They implement src's own interfaces, so src's project compiles
// this file. See README.md.
using Com.Google.Android.Gms.Common.Api;

namespace Com.Google.Android.Gms.Common.Api
{
    public class Status : Result
    {
        public Status getStatus() { return this; }
    }

    public class PendingResult<R> where R : Result { }

    public class GoogleApiClient { }
}
