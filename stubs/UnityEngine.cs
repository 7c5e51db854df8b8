// Stand-in for the Unity engine, with only the members the scripts use, and for the Java ad plugin,
// which reaches no ad network: a requested interstitial loads at once.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public class MonoBehaviour
	{
		public GameObject gameObject;
	}

	public class GameObject
	{
		List<MonoBehaviour> components = new();
		public bool activeSelf = true;

		public void SetActive(bool value)
		{
			activeSelf = value;
		}

		public T GetComponent<T>()
		{
			return components.OfType<T>().FirstOrDefault();
		}

		public T AddComponent<T>() where T : MonoBehaviour, new()
		{
			var component = new T { gameObject = this };
			components.Add(component);
			return component;
		}
	}

	public class Animation : MonoBehaviour
	{
		public string clip;

		public void Play(string animation)
		{
			clip = animation;
		}
	}

	public class AudioSource : MonoBehaviour
	{
		public float pitch = 1;
	}

	public class AndroidJavaObject
	{
		string unitId;

		public AndroidJavaObject(string className)
		{
		}

		public void Call(string methodName, params object[] args)
		{
			if (methodName == "playintads")
				unitId = (string)args[0];
			if (methodName == "displayInterstitial")
				System.Console.WriteLine("Interstitial " + unitId);
		}

		public T Call<T>(string methodName)
		{
			return (T)(object)!string.IsNullOrEmpty(unitId);
		}
	}
}
