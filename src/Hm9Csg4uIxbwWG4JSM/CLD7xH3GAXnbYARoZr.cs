// Stand-in for the init call of the protector that hid the code's strings (README, "Stand-ins and placeholders").
// The original set up its string decoding; this one does nothing.
namespace Hm9Csg4uIxbwWG4JSM
{
	internal static class CLD7xH3GAXnbYARoZr
	{
		internal static void VTjrKDjzNUkUZ()
		{
		}
	}
}
