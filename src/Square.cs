/*
 * Each click plays a random clip from sounds and bounces the scale to 1.25 and back over about 0.2
 * seconds; Escape quits the application.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class Square : MonoBehaviour 
{
	public List<AudioClip> sounds;
	public List<Color> colors;
	private int clickCount = 0;

	void OnMouseDown()
	{
		// Random.Range with int arguments excludes the upper bound, so the index runs from 0 to
		// Count-1; sounds needs at least one clip.
		GetComponent<AudioSource>().PlayOneShot(sounds[Random.Range(0, sounds.Count)]);
		StartCoroutine(Bounce());

		clickCount++;
	}

	void Update() 
	{
		if(Input.GetKeyDown(KeyCode.Escape))
		{
			Application.Quit();
		}
	}

	IEnumerator Bounce()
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
		transform.localScale = from;
	}
}
