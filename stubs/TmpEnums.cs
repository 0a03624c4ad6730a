namespace DRAVEVIO.DTM500.Library
{
    public enum ViewResult { } public enum DataState { } public enum DeviceStatusFlag { } public enum DatasetComparisonStatusFlag { }
    public enum SingleDataAccessType { } public enum ItemListtype { }
}
namespace DRAVEVIO.DTM500.Library
{
    public enum GeneralCodes { } public enum DataTypeId { } public enum Sequence { } public enum ConnectState { }
     
     
     
     
      
    
}
namespace DRAVEVIO.DTM500.Library.General { class TmpG { } }
namespace DRAVEVIO.DTM500.Library.Interfaces { class TmpI { } }
namespace DRAVEVIO.DTM500.Library.DialogBox { class TmpD { } }
namespace DRAVEVIO.DTM500.Framework { class TmpF { } }
namespace DRAVEVIO.DTM500.CustomCtrls { class TmpC { } }
namespace DRAVEVIO.DTM500.Library
{
    public enum SeqError { } public enum SEQUENCE_RESULT { } public enum DTGSVItemType { } public enum DTGSequenceMultiplicityMode { }
    public enum RecordState { } public enum MenuType { } public enum SeverityLevel { } public enum Severity { } public enum EventMask { } public enum EventStateInfo { }
}
