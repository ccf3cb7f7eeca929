// Stands in for the document service that the report service extends, and for the persistence library's session.
using System.Collections.Generic;
using System.Reflection;
using DevExpress.Xpo;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.ServiceModel.DataContracts;

namespace DevExpress.Xpf.Printing.Service.ConfigSections.Native {
    public static class ConfigurationDefaultConstants {
        public const string ReportServiceDbFileName = "ReportService.db";
    }
}

namespace DevExpress.Xpf.Printing.Service.Native {
    public interface IPrintMediator {
    }
    public class PrintMediator : IPrintMediator {
        public PrintMediator(PrintId printId, Session session, bool shouldCreatePrintDocument) {
        }
    }
}

namespace DevExpress.Xpf.Printing.Service.Native.Services {
    public abstract class SessionUtilityService {
        readonly List<Assembly> dataStoreSchemaAssemblies = new List<Assembly>();
        protected abstract string DefaultDbFileName { get; }
        protected virtual List<Assembly> DataStoreSchemaAssemblies {
            get { return dataStoreSchemaAssemblies; }
        }
        protected abstract PrintingSystemBase CreatePrintingSystemCore();
        public PrintingSystemBase CreatePrintingSystem() {
            return CreatePrintingSystemCore();
        }
        public virtual void ConfigurePrintingSystem(PrintingSystemBase printingSystem) {
            printingSystem.AddService(typeof(UrlResolver), new UrlResolver());
        }
        public Session CreateSession() {
            return new Session(DefaultDbFileName, DataStoreSchemaAssemblies);
        }
    }
}

namespace DevExpress.Xpo {
    public class Session {
        /// <summary>
        /// This stub only stores the file name and schema assemblies; the XPO Session it imitates
        /// works through a data layer and has no such constructor.
        /// </summary>
        public Session(string dbFileName, List<Assembly> schemaAssemblies) {
            DbFileName = dbFileName;
            SchemaAssemblies = schemaAssemblies;
        }
        public string DbFileName { get; private set; }
        public List<Assembly> SchemaAssemblies { get; private set; }
    }
}
