// Stand-in for the VXNFramework application framework, which no registry here serves: the
// namespaces that the program imports and of which it uses nothing. A namespace without types
// exists only in its own compilation, so src/GIFmicro.csproj compiles this file, not Stubs.csproj.
namespace VXNFramework { }
namespace VXNFramework.Apps { }
namespace VXNFramework.Controls.Component.Item { }
namespace VXNFramework.Controls.FormBasis { }
namespace VXNFramework.Controls.FormBasis.ListView { }
namespace VXNFramework.Controls.FormBasis.Notification { }
namespace VXNFramework.Controls.FormBasis.TextBox { }
namespace VXNFramework.Controls.FormBasis.Theme { }
namespace VXNFramework.Controls.FormBasis.Viewer.FormViewer { }
namespace VXNFramework.Controls.FormBasis.WindowStyles { }
namespace VXNFramework.Drawing.Bitmap { }
namespace VXNFramework.Drawing.Text { }
namespace VXNFramework.Graphic.VXNAntelopeService { }
namespace VXNFramework.Input { }
namespace VXNFramework.IO { }
namespace VXNFramework.Logging.Info { }
namespace VXNFramework.Media { }
namespace VXNFramework.Models.CheckBox { }
namespace VXNFramework.Utils { }
namespace VXNFramework.Windows { }
namespace VXNFramework.Windows.ProcessApis { }
