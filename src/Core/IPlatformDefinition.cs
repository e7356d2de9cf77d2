using Ace.ResourceLoading;
using System.Collections.Generic;

namespace Ace.Core
{
    /// <summary>
    /// Describes a platform: its type and the resources it loads.
    /// </summary>
    public interface IPlatformDefinition
    {
        IEnumerable<IResourceDefinition> RequiredResources { get; }

        IEnumerable<IResourceDefinition> ResourcesTree { get; }

        PlatformTypeEnum PlatformType { get; }
    }
}
