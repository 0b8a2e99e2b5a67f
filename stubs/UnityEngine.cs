// Stands in for Unity's engine, which can't be had here: only the member src/ calls.
namespace UnityEngine
{
	public static class Random
	{
		private static readonly System.Random random = new System.Random();

		/// <summary>
		/// Returns an integer from min, included, to max, excluded.
		/// </summary>
		public static int Range(int min, int max)
		{
			return random.Next(min, max);
		}
	}
}
