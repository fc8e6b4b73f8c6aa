/*
 * Two seconds after the attached character's death delegate fires, spawns bornWolfKing at the dead
 * character's position and rotation and destroys the dead character.
 */
using System.Collections;
using UnityEngine;

public class WolfKingDie : MonoBehaviour
{
	public GameObject bornWolfKing;

	void Start()
	{
		ClientCha cha = GetComponent<ClientCha>();
		cha.onDeadDelegate += OnWolfKingDie;
	}

	public void OnWolfKingDie(ClientCha clientCha)
	{
		if(clientCha == null)
			return;

		StartCoroutine(BornWolfKing(clientCha));
	}

	IEnumerator BornWolfKing(ClientCha clientCha)
	{
		yield return new WaitForSeconds(2);

		// Without a prefab, the dead character's object is left in place.
		if(bornWolfKing != null)
		{
			GameObject.Instantiate(bornWolfKing, clientCha.transform.position, clientCha.transform.rotation);
			GameObject.Destroy(clientCha.gameObject);
		}
	}
}
