// Stand-in for the code's hidden strings (README, "Stand-ins and placeholders"). The original class decoded
// strings hidden by a protector; this one decodes nothing: it returns a placeholder made from the number alone ("s" and the number: no regex metacharacters).
namespace yq7NAMjd75bnFecYe7
{
	internal static class KrI7tQXAC1Ge03k4TS
	{
		internal static string gXDAvnduy1M(int id)
		{
			return "s" + id;
		}
	}
}
