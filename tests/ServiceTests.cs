/*
 * Checks the report service's helpers one fact at a time through their public behaviour. The cases
 * cover tick and invoke handling, the request URL a printing system keeps, binding export, session
 * settings, the wizard factory's naming, siting and release of controls, and type lookup. The URL
 * fact sets the per-thread request state of UrlResolver and clears it again within the same
 * method, so other facts never see it.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.ComponentModel.Design.Serialization;
using DevExpress.Xpf.Printing.Service.ConfigSections.Native;
using DevExpress.Xpf.Printing.Service.Native;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.Service.Common;
using DevExpress.XtraReports.Service.Native;
using DevExpress.XtraReports.Service.Native.Services;
using DevExpress.XtraReports.ServiceModel.DataContracts;
using DevExpress.XtraReports.UI;
using Xunit;

public class ServiceTests {
    /// <summary>
    /// A fixed data member makes the exported binding string predictable.
    /// </summary>
    class Binding : IXRBinding {
        public string DataMember { get { return "Customers.Name"; } }
    }
    /// <summary>
    /// Names depend on how many components the container holds at the time of the call: with one
    /// control already added, an XRControl is named XRControl1, which is what the wizard fact
    /// expects of the second control.
    /// </summary>
    class NameService : INameCreationService {
        public string CreateName(IContainer container, Type dataType) { return dataType.Name + container.Components.Count; }
        public bool IsValidName(string name) { return true; }
        public void ValidateName(string name) { }
    }

    [Fact]
    public void WebStrategyTicksOnlyOnDoTickAndInvokesAtOnce() {
        var strategy = new WebBackgroundPageBuildEngineStrategy();
        int count = 0;
        // A tick raised before any handler is attached must not throw and counts nothing. Only the
        // later tick adds 1, and BeginInvoke has to run its delegate at once to add 10, giving 11.
        strategy.DoTick();
        strategy.Tick += delegate { count++; };
        strategy.DoTick();
        strategy.BeginInvoke(delegate { count += 10; });
        Assert.Equal(11, count);
    }

    [Fact]
    public void PrintingSystemKeepsRequestUrlAndExportsBindings() {
        // The URL is set only while the printing system is built and is cleared right after.
        // Resolving to the reports folder therefore proves the URL was captured at creation rather
        // than read later from the per-thread state, which is null by then.
        UrlResolver.SetCurrentRequest(null, new Uri("http://localhost/reports/"));
        PrintingSystemBase printingSystem = new XRSessionUtilityService().CreatePrintingSystem();
        UrlResolver.SetCurrentRequest(null, null);
        var resolver = (UrlResolver)printingSystem.GetService(typeof(UrlResolver));
        Assert.Equal(new Uri("http://localhost/reports/logo.png"), resolver.ResolveUrl("logo.png"));
        var exportHelper = (IClientBindingExportHelper)printingSystem.GetService(typeof(IClientBindingExportHelper));
        Assert.Equal("Orders;Customers.Name", exportHelper.ExportBinding(new DataSourceId("Orders"), new Binding()));
        // A null data source id is expected to export as an empty part before the separator.
        Assert.Equal(";Customers.Name", exportHelper.ExportBinding(null, new Binding()));
    }

    [Fact]
    public void SessionsUseServiceStoreAndSchemaOnce() {
        var service = new XRSessionUtilityService();
        // CreateSession is called twice, and the schema check expects exactly one assembly.
        // Repeated calls must not add the service assembly to the list again.
        service.CreateSession();
        var session = service.CreateSession();
        Assert.Equal(ConfigurationDefaultConstants.ReportServiceDbFileName, session.DbFileName);
        Assert.Equal(new[] { typeof(XRSessionUtilityService).Assembly }, session.SchemaAssemblies);
        Assert.IsType<PrintMediator>(service.CreatePrintMediator(new PrintId(), session, true));
    }

    [Fact]
    public void WizardFactoryNamesSitesAndReleasesControls() {
        Assert.Throws<ArgumentNullException>(() => new WizardComponentFactory(null));
        var factory = new WizardComponentFactory(new NameService());
        // A plain Component is not an XRControl, so the factory is expected to reject it with
        // InvalidCastException.
        Assert.Throws<InvalidCastException>(() => factory.Create(typeof(Component)));
        var first = (XRControl)factory.Create(typeof(XRControl));
        var second = (XRControl)factory.Create(typeof(XRControl));
        Assert.Equal("XRControl1", second.Name);
        Assert.Equal(second.Name, second.Site.Name);
        bool disposed = false;
        first.Disposed += delegate { disposed = true; };
        // A second Dispose must not throw. Afterwards both controls are unsited yet never
        // disposed: the factory only releases them from its container.
        factory.Dispose();
        factory.Dispose();
        Assert.Null(first.Site);
        Assert.Null(second.Site);
        Assert.False(disposed);
    }

    [Fact]
    public void TypeResolverIgnoresCaseAndGivesNullForUnknown() {
        // Lookup ignores letter case, and an unknown name gives null instead of throwing.
        var resolver = new SpecificNameTypeResolver();
        Assert.Equal(typeof(string), resolver.Resolve("system.STRING"));
        Assert.Null(resolver.Resolve("No.Such.Type"));
    }
}
