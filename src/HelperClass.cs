using System;
using UnityEngine;

public static class HelperClass
{
	/// <summary>
	/// Screens with a diagonal of at least this many inches count as tablets.
	/// </summary>
	const float tabletDiagonalInInches = 6.5f;

	public static bool IsTablet()
	{
		float widthInInches = Screen.width / Screen.dpi;
		float heightInInches = Screen.height / Screen.dpi;
		return Math.Sqrt(widthInInches * widthInInches + heightInInches * heightInInches) >= tabletDiagonalInInches;
	}
}
