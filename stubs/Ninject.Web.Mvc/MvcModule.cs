// Stand-in for the Ninject.MVC3 package, which no registry serves here. The kernel loads this module by
// itself (its extension search takes Ninject.Web*.dll from bin/); the module hands Ninject.Web.Common's
// Bootstrapper the plugin below, which it starts.
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Ninject.Components;
using Ninject.Modules;
using Ninject.Web.Common;

namespace Ninject.Web.Mvc
{
    public class MvcModule : NinjectModule
    {
        public override void Load() => Kernel.Components.Add<INinjectHttpApplicationPlugin, NinjectMvcHttpApplicationPlugin>();
    }

    /// <summary>Sets MVC's dependency resolver over the kernel, so that controllers are built by it.</summary>
    public class NinjectMvcHttpApplicationPlugin : NinjectComponent, INinjectHttpApplicationPlugin, IDependencyResolver
    {
        readonly IKernel kernel;

        public NinjectMvcHttpApplicationPlugin(IKernel kernel)
        {
            this.kernel = kernel;
        }

        public object RequestScope => HttpContext.Current;

        public void Start() => DependencyResolver.SetResolver(this);

        public void Stop()
        {
        }

        public object GetService(Type serviceType) => kernel.TryGet(serviceType);

        public IEnumerable<object> GetServices(Type serviceType) => kernel.GetAll(serviceType);
    }
}
