// Stands in for the report library and its service contracts.
using System;
using System.ComponentModel;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports {
    public interface ITypeResolver {
        Type Resolve(string typeName);
    }
}

namespace DevExpress.XtraReports.Native {
}

namespace DevExpress.XtraReports.UI {
    public class XtraReport {
        public static PrintingSystemBase CreatePrintingSystem() {
            return new PrintingSystemBase();
        }
    }
    public class XRControl : Component {
        public string Name { get; set; }
    }
}

namespace DevExpress.XtraReports.Wizards {
    public interface IComponentFactory : IDisposable {
        IComponent Create(Type type);
    }
}

namespace DevExpress.XtraReports.ServiceModel.DataContracts {
    public class DataSourceId {
        public DataSourceId(string value) {
            Value = value;
        }
        public string Value { get; private set; }
    }
    public interface IXRBinding {
        string DataMember { get; }
    }
    public class PrintId {
    }
}
