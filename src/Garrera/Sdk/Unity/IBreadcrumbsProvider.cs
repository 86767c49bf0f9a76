using System.Collections.Generic;

namespace Garrera.Sdk.Unity
{
    /// <summary>
    /// Source of the breadcrumbs a crash report carries.
    /// </summary>
    public interface IBreadcrumbsProvider
    {
        List<string> GetBreadcrumbs();
    }
}
