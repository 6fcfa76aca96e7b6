// Stand-in for Unity's uGUI button (UnityEngine.UI, UnityEngine.Events) and the Unity Ads plug-in
// (UnityEngine.Advertisements): a button whose click player/ fires, and ads that only log.
using System.Collections.Generic;

namespace UnityEngine.Events {
	public delegate void UnityAction();

	public class UnityEvent {
		List<UnityAction> listeners = new List<UnityAction>();

		public void AddListener(UnityAction call) {
			listeners.Add(call);
		}

		public void Invoke() {
			foreach (var call in listeners) call();
		}
	}
}

namespace UnityEngine.UI {
	public class Button : Behaviour {
		public Events.UnityEvent onClick = new Events.UnityEvent();
	}
}

namespace UnityEngine.Advertisements {
	public static class Advertisement {
		public static bool isSupported { get { return true; } }

		public static void Initialize(string appId, bool testMode) {
			Host.log.Add("ads initialize " + appId);
		}

		public static void Show() {
			Host.log.Add("ads show");
		}
	}
}
