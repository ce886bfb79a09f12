// The site runtime namespaces that the parsers and SiteLoginBase import but take no type from.
// Declared here so that those imports resolve.
namespace DravoNex.renveTra.Site.Core.Entities
{
}

namespace DravoNex.renveTra.Site.Core.DataDescriptor
{
}

namespace DravoNex.renveTra.ResumeSearch
{
}
