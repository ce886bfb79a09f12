// Stand-in for the code's hidden strings (README, "Stand-ins and placeholders"). The original class decoded
// strings hidden by a protector; this one decodes nothing: it returns a placeholder made from the number alone ("s" and the number: no regex metacharacters).
namespace k2qLN3uIyuemTfiR6L
{
	internal static class hF3motDmd26JY3kb7H
	{
		internal static string tBITUOjeC2(int id)
		{
			return "s" + id;
		}
	}
}
