/*
 * Captures the base Server and Url once, at construction, and the overridden properties then
 * return those captured values for the resolver's whole lifetime.
 */
using System;
using DevExpress.Utils;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.Service.Native {
    class XRServiceUrlResolver : UrlResolver {
        readonly object server;
        readonly Uri url;

        public XRServiceUrlResolver() {
            this.server = base.Server;
            this.url = base.Url;
        }
        protected override object Server {
            get { return this.server; }
        }

        protected override Uri Url {
            get { return this.url; }
        }
    }
}
