/*
 * A scene base that calls the overridable InitGui on Start and finds buttons by object name.
 */
using UnityEngine;

public class MScene : MonoBehaviour {

	void Start () {
		InitGui();
	}

	protected virtual void InitGui()
	{
	}

	protected MButton getButton(string name)
	{
		return GameObject.Find(name).GetComponent<MButton>();
	}
}
