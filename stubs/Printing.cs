// Stands in for the printing library that the service builds on, with only what the service calls.
using System;
using System.ComponentModel.Design;
using DevExpress.XtraPrinting.Native;
using DevExpress.XtraReports.ServiceModel.DataContracts;

namespace DevExpress.XtraPrinting.Native {
    public delegate void Action0();
}

namespace DevExpress.XtraPrinting.DataNodes {
}

namespace DevExpress.Xpf.Printing {
    public abstract class BackgroundPageBuildEngineStrategy {
        public abstract event EventHandler Tick;
        public abstract void BeginInvoke(Action0 method);
    }
}

namespace DevExpress.Xpf.Printing.Native {
    public static class Helper {
        public static void ReplaceService<T>(IServiceContainer container, T service) {
            container.RemoveService(typeof(T));
            container.AddService(typeof(T), service);
        }
    }
}

namespace DevExpress.XtraPrinting {
    public class PrintingSystemBase : ServiceContainer {
    }
    public class UrlResolver {
        [ThreadStatic]
        static object currentServer;
        [ThreadStatic]
        static Uri currentUrl;
        public static void SetCurrentRequest(object server, Uri url) {
            currentServer = server;
            currentUrl = url;
        }
        protected virtual object Server {
            get { return currentServer; }
        }
        protected virtual Uri Url {
            get { return currentUrl; }
        }
        public Uri ResolveUrl(string relativeUrl) {
            return new Uri(Url, relativeUrl);
        }
    }
    public interface IClientBindingExportHelper {
        string ExportBinding(DataSourceId dataSourceId, IXRBinding binding);
    }
}
