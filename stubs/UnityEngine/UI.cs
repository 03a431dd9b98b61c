// A plain stand-in for the Unity engine's UI: a button whose click calls the handlers added to it.
using System;

namespace UnityEngine.UI
{
	public class Button : Behaviour
	{
		public readonly ClickEvent onClick = new ClickEvent ();

		public class ClickEvent
		{
			Action listeners;

			public void AddListener (Action call) { listeners += call; }
			public void Invoke () { listeners?.Invoke (); }
		}
	}
}
