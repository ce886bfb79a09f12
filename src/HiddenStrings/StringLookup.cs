// Stand-in for the code's hidden strings (README, "Stand-ins and placeholders"). The original class decoded
// strings hidden by a protector; this one decodes nothing: it returns a placeholder made from the number alone ("s" and the number: no regex metacharacters).
	internal static class StringLookup
	{
		internal static string P1LQMX93ob(int id)
		{
			return "s" + id;
		}
	}
