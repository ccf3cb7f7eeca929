/*
 * Session utility service for the report service. Each printing system it creates comes from
 * XtraReport and is then configured with service-specific URL resolution and client binding
 * export. It also adds this assembly to the data store schema assemblies and creates print
 * mediators bound to an XPO session.
 */
using System.Collections.Generic;
using System.ComponentModel.Design;
using System.Reflection;
using DevExpress.Utils;
using DevExpress.Xpf.Printing.Native;
using DevExpress.Xpf.Printing.Service.ConfigSections.Native;
using DevExpress.Xpf.Printing.Service.Native;
using DevExpress.Xpf.Printing.Service.Native.Services;
using DevExpress.Xpo;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.Service.Common;
using DevExpress.XtraReports.ServiceModel.DataContracts;
using DevExpress.XtraReports.UI;

namespace DevExpress.XtraReports.Service.Native.Services {
    public class XRSessionUtilityService : SessionUtilityService, IXRSessionUtilityService {
        protected override string DefaultDbFileName {
            get { return ConfigurationDefaultConstants.ReportServiceDbFileName; }
        }
        protected override PrintingSystemBase CreatePrintingSystemCore() {
            PrintingSystemBase printingSystem = XtraReport.CreatePrintingSystem();
            // Runs the same configuration that an externally supplied printing system would get
            // through the public override below.
            ConfigurePrintingSystem(printingSystem);
            return printingSystem;
        }
        private List<Assembly> dataStoreSchemaAssemblies;
        protected override List<Assembly> DataStoreSchemaAssemblies {
            get {
                // The list is built once and cached, so the executing assembly is added only on
                // the first read and is not added again on later reads.
                if(dataStoreSchemaAssemblies == null) {
                    // The base list is kept and extended in place rather than copied.
                    dataStoreSchemaAssemblies = base.DataStoreSchemaAssemblies;
                    dataStoreSchemaAssemblies.Add(Assembly.GetExecutingAssembly());
                }
                return dataStoreSchemaAssemblies;
            }
        }
        /// <summary>
        /// Virtual so that derived services can supply a different IPrintMediator.
        /// </summary>
        public virtual IPrintMediator CreatePrintMediator(PrintId printId, Xpo.Session session, bool shouldCreatePrintDocument) {
            return new PrintMediator(printId, session, shouldCreatePrintDocument);
        }
        public override void ConfigurePrintingSystem(PrintingSystemBase printingSystem) {
            // Base configuration runs first, so the two replacements below override whatever
            // UrlResolver or IClientBindingExportHelper it registered.
            base.ConfigurePrintingSystem(printingSystem);
            Helper.ReplaceService<UrlResolver>(printingSystem, new XRServiceUrlResolver());
            Helper.ReplaceService<IClientBindingExportHelper>(printingSystem, new ReportClientBindingExportHelper());
        }
    }
}
