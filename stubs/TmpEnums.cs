namespace DRAVEVIO.DTM500.Library
{
    public enum ViewResult { } public enum DataState { } public enum DeviceStatusFlag { } public enum DatasetComparisonStatusFlag { }
    public enum SingleDataAccessType { } public enum ItemListtype { }
}
namespace DRAVEVIO.DTM500.Library
{
    public enum GeneralCodes { } public enum DataTypeId { } public enum Sequence { } public enum ConnectState { }
    public class DTGLabelTextUnit : System.Windows.Forms.Control { } public class DTGLblCmbUnit : System.Windows.Forms.Control { }
    public class DTGLabel : System.Windows.Forms.Control { } public class DTGCheckBox : System.Windows.Forms.Control { }
    public class DTGTrend : System.Windows.Forms.Control { } public class DTGStatusBar : System.Windows.Forms.Control { }
    public class DTGHeaderBar : System.Windows.Forms.Control { } public class DTGButtonControl : System.Windows.Forms.Control { }
    public class DTGCtrlItemHandler : System.ComponentModel.Component { } public interface IRegUnregister { } public interface IDlgHelp { }
    public class DlgHelp : IDlgHelp { }
}
namespace DRAVEVIO.DTM500.Library.General { class TmpG { } }
namespace DRAVEVIO.DTM500.Library.Interfaces { class TmpI { } }
namespace DRAVEVIO.DTM500.Library.DialogBox { class TmpD { } }
namespace DRAVEVIO.DTM500.Framework { class TmpF { } }
namespace DRAVEVIO.DTM500.CustomCtrls { class TmpC { } }
namespace DTGTrend { class TmpT { } }
namespace DTGLabel { class TmpL { } }
namespace DTGDlg { class TmpDl { } }
namespace Telerik.WinControls { class TmpTk { } }
namespace Telerik.WinControls.UI { public class RadTreeView : System.Windows.Forms.Control { public delegate void TreeViewMouseEventHandler(object sender, RadTreeViewMouseEventArgs e); } public class RadTreeNode { } public class RadTreeViewMouseEventArgs : System.EventArgs { } }
namespace DRAVEVIO.DTM500.Library
{
    public enum SeqError { } public enum SEQUENCE_RESULT { } public enum DTGSVItemType { } public enum DTGSequenceMultiplicityMode { }
    public enum RecordState { } public enum MenuType { } public enum SeverityLevel { } public enum Severity { } public enum EventMask { } public enum EventStateInfo { }
}
