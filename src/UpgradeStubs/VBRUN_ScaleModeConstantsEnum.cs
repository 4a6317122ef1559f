/*
 * Declares a one-member enum holding only the character scale mode value.
 */
using UpgradeHelpers.Helpers;
using UpgradeHelpers.Helpers.Factories;

namespace UpgradeStubs
{
	public enum VBRUN_ScaleModeConstantsEnum
	{
		vbCharacters = 4,
	}
}
