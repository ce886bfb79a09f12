// Stand-in for the init call of the protector that hid the code's strings (README, "Stand-ins and placeholders").
// The original set up its string decoding; this one does nothing.
	internal static class Gydc2HkRPoCP2IsnZW
	{
		internal static void AnnIuMXzoLAR7()
		{
		}
	}
