// Namespaces of vvvv's VL libraries that the program's files import and use nothing from. A referenced
// assembly carries no empty namespace, so each holds one small type of this stand-in's own.

namespace _VL_Core_.No_ { internal static class Imported { } }
namespace VL.Core.Diagnostics { internal static class Imported { } }
namespace VL.Core.Imaging { internal static class Imported { } }
namespace VL.Core.Math { internal static class Imported { } }
namespace VL.Core.Operations.Collections { internal static class Imported { } }
namespace VL.Core.Operations.Strings { internal static class Imported { } }
namespace VL.Core.Reactive { internal static class Imported { } }
namespace VL.Core.Serialization { internal static class Imported { } }
namespace VL.CoreLib { internal static class Imported { } }
namespace VL.Lib.Basics.Resources { internal static class Imported { } }
namespace VL.Lib.IO.Devices { internal static class Imported { } }
namespace VL.Lib.IO.Imaging { internal static class Imported { } }
namespace VL.Lib.IO.Net { internal static class Imported { } }
namespace VL.Lib.IO.Serial { internal static class Imported { } }
namespace VL.Lib.Reactive { internal static class Imported { } }
