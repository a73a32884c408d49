// Stand-in for Unity's UnityEngine.HideInInspector (the engine can't be had here): the attribute
// only.
using System;

namespace UnityEngine
{
	public class HideInInspector : Attribute
	{
	}
}
