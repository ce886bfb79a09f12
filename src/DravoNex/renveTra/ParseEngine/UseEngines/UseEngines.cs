// ParseCore's TempResumeDetailParse imports this namespace of the engines but takes no type from
// it (its engines are the ParseEngine ones, got from ParseEngineFactory). Declared so the import
// resolves.
namespace DravoNex.renveTra.ParseEngine.UseEngines
{
}
