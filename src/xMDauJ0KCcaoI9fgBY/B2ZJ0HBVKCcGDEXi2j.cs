// Stand-in for the code's hidden strings (README, "Stand-ins and placeholders"). The original class decoded
// strings hidden by a protector; this one decodes nothing: it returns a placeholder made from the number alone ("s" and the number: no regex metacharacters).
namespace xMDauJ0KCcaoI9fgBY
{
	internal static class B2ZJ0HBVKCcGDEXi2j
	{
		internal static string FE2LejdVMS(int id)
		{
			return "s" + id;
		}
	}
}
