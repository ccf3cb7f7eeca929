/*
 * Command-line demo that builds a report printing system while the first argument is the current
 * request URL, then prints where logo.png resolves against it.
 */
using System;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.Service.Native.Services;

class Program {
    static void Main(string[] args) {
        UrlResolver.SetCurrentRequest(null, new Uri(args[0]));
        PrintingSystemBase printingSystem = new XRSessionUtilityService().CreatePrintingSystem();
        // The request is cleared before resolving, so the printed URL can only come from what the
        // printing system captured when it was created.
        UrlResolver.SetCurrentRequest(null, null);
        var resolver = (UrlResolver)printingSystem.GetService(typeof(UrlResolver));
        Console.WriteLine(resolver.ResolveUrl("logo.png"));
    }
}
