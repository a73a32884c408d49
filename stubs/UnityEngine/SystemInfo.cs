// Stand-in for Unity's UnityEngine.SystemInfo (the engine can't be had here): this machine's
// memory.
using System;

namespace UnityEngine
{
	public static class SystemInfo
	{
		// In megabytes, as in Unity.
		public static int systemMemorySize
		{
			get { return (int)(GC.GetGCMemoryInfo().TotalAvailableMemoryBytes / (1024 * 1024)); }
		}
	}
}
