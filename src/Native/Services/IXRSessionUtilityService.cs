/*
 * Contract for creating a print mediator from a print id, a persistence session and the
 * shouldCreatePrintDocument flag.
 */
using DevExpress.Xpf.Printing.Service.Native;
using DevExpress.XtraReports.ServiceModel.DataContracts;

namespace DevExpress.XtraReports.Service.Native.Services {
    public interface IXRSessionUtilityService {
        IPrintMediator CreatePrintMediator(PrintId printId, Xpo.Session session, bool shouldCreatePrintDocument);
    }
}
