using UnityEngine;

public class RendererDisable : MonoBehaviour {

    SpriteRenderer sprite_renderer;
    // Use this for initialization
    void Start () {
    }
	
	// Update is called once per frame
	void Update () {
        // The sprite is hidden every frame, so enabling it from elsewhere lasts at most one frame.
        sprite_renderer = GetComponent<SpriteRenderer>();
        sprite_renderer.enabled = false;
    }

}
