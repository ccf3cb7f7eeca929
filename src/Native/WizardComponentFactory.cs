/*
 * Creates report controls for the wizard by type and gives each one a name from the injected
 * naming service. Every created control is placed in a private Container, so each new name is
 * chosen against the names already in it. Disposing the factory removes and disposes the
 * container. The finalizer runs only the disposed-flag path.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using DevExpress.Utils;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Wizards;

namespace DevExpress.XtraReports.Service.Native {
    public class WizardComponentFactory : IComponentFactory {
        private readonly Container container = new Container();
        private readonly INameCreationService nameService;
        private bool disposed;
        public WizardComponentFactory(INameCreationService nameService) {
            Guard.ArgumentNotNull(nameService, "nameService");
            this.nameService = nameService;
        }
        ~WizardComponentFactory() {
            Dispose(false);
        }
        #region IComponentFactory Members
        public IComponent Create(Type type) {
            // The type must have a public parameterless constructor and derive from XRControl, or
            // the cast throws InvalidCastException.
            var component = (XRControl)Activator.CreateInstance(type);
            string name = nameService.CreateName(container, type);
            component.Name = name;
            // Adding the control makes its name visible to later CreateName calls on this
            // container.
            container.Add(component, name);
            return component;
        }
        #endregion
        public void Dispose() {
            Dispose(true);
        }
        protected virtual void Dispose(bool disposing) {
            if(!disposed) {
                if(disposing) {
                    // Managed cleanup happens only on explicit Dispose, never from the finalizer.
                    container.RemoveAll();
                    container.Dispose();
                }
                disposed = true;
            }
        }
    }
}
