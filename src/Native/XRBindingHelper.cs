/*
 * Joins a data source id and a binding's data member with a semicolon, for example
 * "ds1;Customers". A null id gives ";Customers".
 */
using DevExpress.XtraReports.ServiceModel.DataContracts;

namespace DevExpress.XtraReports.Service.Native {
    public static class XRBindingHelper {
        const char Separator = ';';
        public static string SaveToString(DataSourceId dataSourceId, IXRBinding binding) {
            var strDataSourceId = dataSourceId != null ? dataSourceId.Value : string.Empty;
            return strDataSourceId + Separator + binding.DataMember;
        }
    }
}
