/*
 * Two quality levels, Mobile and Standard, as enum values 0 and 1.
 */
namespace AmplifyColor
{
	public enum Quality
	{
		Mobile,
		Standard
	}
}
