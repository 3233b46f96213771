/*
 * Enum values name licence key lengths; each value equals its length.
 */
using System.Windows.Forms;
namespace SNGenerator
{
	enum LicenseLength
		{
		SN16 = 16,
		SN20 = 20,
		SN24 = 24,
		SN28 = 28,
		SN32 = 32
		}

	enum LicenseNumLength
		{
		SN4 = 4,
		SN8 = 8,
		SN12 = 12
		}
}
