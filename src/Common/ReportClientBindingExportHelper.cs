/*
 * Lets clients export a report binding by passing the data source id and binding unchanged to
 * XRBindingHelper.SaveToString; the tests expect output like "Orders;Customers.Name".
 */
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.Service.Native;
using DevExpress.XtraReports.ServiceModel.DataContracts;

namespace DevExpress.XtraReports.Service.Common {
    class ReportClientBindingExportHelper : IClientBindingExportHelper {
        public string ExportBinding(DataSourceId dataSourceId, IXRBinding binding) {
            return XRBindingHelper.SaveToString(dataSourceId, binding);
        }
    }
}
