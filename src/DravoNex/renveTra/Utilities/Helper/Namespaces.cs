// The Utilities namespaces that first-commit files import (using lines) but whose types in use are not known
// from those files: declared here so the imports stand. Types that callers are found to need go into them.
namespace DravoNex.renveTra.Utilities.Helper
{
}

namespace DravoNex.renveTra.Utilities.Extension
{
}

namespace DravoNex.renveTra.Utilities.UIHelper
{
}

namespace DravoNex.renveTra.Utilities.DataAccessHelper
{
}

namespace DravoNex.renveTra.Utilities.Common
{
}
