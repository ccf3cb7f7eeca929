/*
 * Lets report page building run under a service host. Tick fires only when a caller invokes
 * DoTick, and BeginInvoke runs the delegate at once on the calling thread.
 */
using System;
using System.Drawing.Imaging;
using DevExpress.Xpf.Printing;
using DevExpress.XtraPrinting;
using DevExpress.Utils;
using DevExpress.XtraPrinting.DataNodes;
using DevExpress.XtraPrinting.Native;
using DevExpress.XtraReports.Native;
using DevExpress.XtraReports.UI;

namespace DevExpress.XtraReports.Service.Common {
    public class WebBackgroundPageBuildEngineStrategy : BackgroundPageBuildEngineStrategy {
        public override event EventHandler Tick;
        public virtual void DoTick() {
            if(Tick != null) {
                Tick(this, EventArgs.Empty);
            }
        }
        public override void BeginInvoke(Action0 method) {
            // The method runs synchronously, so it has finished before BeginInvoke returns.
            method();
        }
    }
}
