// The sub-namespaces that files name in `using` lines but take no type from: they are declared
// here so that those `using` lines resolve.
namespace DravoNex.renveTra.Entities.Entities { }
namespace DravoNex.renveTra.Entities.Html { }
namespace DravoNex.renveTra.Entities.Pagination { }
namespace DravoNex.renveTra.Entities.ReportData { }
namespace DravoNex.renveTra.Entities.Utility { }
namespace DravoNex.renveTra.Entities.HR.Common.TalentManagement { }
namespace DravoNex.renveTra.Entities.HR.Talents { }
