/*
 * Registers itself statically on Awake and activates the level-select object on request.
 */
using UnityEngine;

public class SelectLevel : MonoBehaviour
{
	public static SelectLevel Instance;
	public GameObject levelSelect;
	void Awake()
	{
		Instance = this;
	}
	public void ShowLevelSelect()
	{
		levelSelect.SetActive(true);
	}
}
