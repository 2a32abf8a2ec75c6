using System.Globalization;
using System.Resources;
using System.Web.Compilation;

namespace Base
{
    /// <summary>The site's resource providers (Web.config globalization resourceProviderFactoryType): none has resources to
    /// give. The pages take their texts from App_GlobalResources in code; the markup's meta:resourcekey attributes then
    /// find nothing, where under Mono an App_LocalResources folder fails to build (warnings count as errors there, and
    /// bin holds a second copy of a compiler type).</summary>
    public class EmptyResourceProviderFactory : ResourceProviderFactory
    {
        public override IResourceProvider CreateGlobalResourceProvider(string classKey) { return new EmptyResourceProvider(); }

        public override IResourceProvider CreateLocalResourceProvider(string virtualPath) { return new EmptyResourceProvider(); }

        class EmptyResourceProvider : IResourceProvider
        {
            public object GetObject(string resourceKey, CultureInfo culture) { return null; }

            public IResourceReader ResourceReader { get { return null; } }
        }
    }
}
