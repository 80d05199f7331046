/*
 * Start launches a coroutine that swaps the renderer's main texture through image1 to image6, one
 * step every six seconds. It stops on image6.
 */
using UnityEngine; using System; using System.Collections; using System.Collections.Generic;
using Boo.Lang.Runtime;
using Boo.Lang;
[System.Serializable]
public class TextureAnimator : MonoBehaviour {
	public Texture image1;
	public Texture image2;
	public Texture image3;
	public Texture image4;
	public Texture image5;
	public Texture image6;
	public void Start ()
	{
		StartCoroutine( "StartAnimation"  );
	}
	public IEnumerator StartAnimation ()
	{
		// Each wait runs before its swap, so image1 appears 6 seconds after Start and image6 at 36
		// seconds. The material's existing texture shows until the first swap.
		yield return new WaitForSeconds (6);
		renderer.material.mainTexture=image1;
		yield return new WaitForSeconds (6);
		renderer.material.mainTexture=image2;
		yield return new WaitForSeconds (6);
		renderer.material.mainTexture=image3;
		yield return new WaitForSeconds (6);
		renderer.material.mainTexture=image4;
		yield return new WaitForSeconds (6);
		renderer.material.mainTexture=image5;
		yield return new WaitForSeconds (6);
		renderer.material.mainTexture=image6;
	}
	public void OnGUI ()
	{
	}
}
