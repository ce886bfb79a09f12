// Stand-in for the code's hidden strings (README, "Stand-ins and placeholders"). The original class decoded
// strings hidden by a protector; this one decodes nothing: it returns a placeholder made from the number alone ("s" and the number: no regex metacharacters).
namespace Icpp1y2wnV2dHCursV
{
	internal static class DMN2M8DnxIcd1nMZ6q
	{
		internal static string mUfdwyILGj(int id)
		{
			return "s" + id;
		}
	}
}
