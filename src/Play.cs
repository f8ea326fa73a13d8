/*
 * Pulses this object's scale when clicked, then fades the referenced square in and hides this
 * object; the click disables the collider, plays the sound and starts Animate.
 */
using UnityEngine;
using System.Collections;

public class Play : MonoBehaviour 
{
	public GameObject square;

	void Start() 
	{
	}

	void Update() 
	{
	}

	void OnMouseDown()
	{
		// Disabling the collider before anything else stops later clicks from restarting the
		// animation while it runs.
		GetComponent<BoxCollider2D>().enabled = false;
		GetComponent<AudioSource>().Play();

		StartCoroutine(Animate());
	}

	IEnumerator Animate()
	{
		Vector3 from = new Vector3(1.0f, 1.0f, 1.0f);
		Vector3 to = new Vector3(1.25f, 1.25f, 1.25f);
		float duration = 0.1f;

		for(float time = 0.0f; time <= duration; time += Time.deltaTime)
		{
			transform.localScale = Vector3.Lerp(from, to, time / duration);
			yield return new WaitForEndOfFrame();
		}

		for(float time = 0.0f; time <= duration; time += Time.deltaTime)
		{
			transform.localScale = Vector3.Lerp(to, from, time / duration);
			yield return new WaitForEndOfFrame();
		}

		transform.localScale = Vector3.one;
		yield return new WaitForSeconds(0.2f);

		square.GetComponent<SpriteRenderer>().color = new Color(1.0f, 1.0f, 1.0f, 0.0f);
		square.SetActive(true);
		// Time advances at twice the frame time, so alpha rises from 0 to 1 in about half a
		// second.
		for(float time = 0.0f; time <= 1.0f; time += Time.deltaTime * 2.0f)
		{
			square.GetComponent<SpriteRenderer>().color = new Color(1.0f, 1.0f, 1.0f, time);
			yield return new WaitForEndOfFrame();
		}
			
		gameObject.SetActive(false);
	}
}
