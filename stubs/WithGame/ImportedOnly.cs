// Stand-ins for namespaces that src/ imports and does not use (Unity Analytics, EventSystems,
// Assertions.Must; the ControlFreak2 input plugin): empty on purpose. Built with src, since an
// empty namespace exists only in the assembly that declares it.
namespace UnityEngine.Analytics { }
namespace UnityEngine.EventSystems { }
namespace UnityEngine.Assertions.Must { }
namespace ControlFreak2 { }
