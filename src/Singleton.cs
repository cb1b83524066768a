using UnityEngine;
/// <summary>
/// One instance of T for the whole game, made on a new GameObject on first use when none exists yet.
/// </summary>
public class Singleton<T> : MonoBehaviour where T : Singleton<T>
{
	private static T _Instance;

	public static T Instance
	{
		get
		{
			if(_Instance==null)
				new GameObject(typeof(T).Name).AddComponent<T>();
			return _Instance;
		}
	}

	protected void Awake()
	{
		_Instance=(T)this;
		Init();
	}

	protected virtual void Init()
	{
	}
}
