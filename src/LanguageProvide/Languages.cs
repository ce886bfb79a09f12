// Stand-in for the code's hidden strings (README, "Stand-ins and placeholders"). The original class decoded
// strings hidden by a protector; this one decodes nothing: it returns a placeholder made from the number alone ("s" and the number: no regex metacharacters).
namespace LanguageProvide
{
	internal static class Languages
	{
		internal static string GetKeyString(int id)
		{
			return "s" + id;
		}
	}
}
