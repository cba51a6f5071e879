/*
 * Serializable pair of a display description and its integer interval value.
 */
namespace MemorizeIt
{
	[System.Serializable]
	public class CCyclingInterval
	{
		public string description;
		public int value;

		public CCyclingInterval(string desc, int val)
		{
			description = desc;
			value = val;
		}
	}
}
