/*
 * Declares a one-member enum holding only the no-fill style value.
 */
using UpgradeHelpers.Helpers;
using UpgradeHelpers.Helpers.Factories;

namespace UpgradeStubs
{
	public enum VBRUN_FillStyleConstantsEnum
	{
		/// <summary>
		/// This is minus one, so the enum's default value of zero matches no named member.
		/// </summary>
		None = -1,
	}
}
