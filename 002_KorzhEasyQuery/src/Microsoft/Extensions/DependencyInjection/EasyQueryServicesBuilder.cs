/*
 * Holds the IServiceCollection passed to its constructor and exposes it through a privately set
 * Services property.
 */
namespace Microsoft.Extensions.DependencyInjection
{
    public class EasyQueryServicesBuilder
    {
        public EasyQueryServicesBuilder(IServiceCollection services)
        {
            this.Services = services; 
        }

        public IServiceCollection Services { get; private set; }
    }
}
