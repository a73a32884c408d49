// Stand-in for Unity's UnityEngine.SystemLanguage (the engine can't be had here).
namespace UnityEngine
{
	public enum SystemLanguage
	{
		English,
		French,
		German,
		Indonesian,
		Italian,
		Portuguese,
		Spanish,
		Unknown
	}
}
