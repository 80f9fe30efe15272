/*
 * Sets up the AudioSource on this object from inspector values each time the object is enabled. It
 * starts looping sounds at once; other sounds wait for Play or Stop.
 */
using UnityEngine;

public class Sound3D : MonoBehaviour {
    [SerializeField]
    private AudioSource audioSource;
    [SerializeField]
    private AudioClip clip;
    [SerializeField]
    private bool loop;
    [SerializeField]
    private float volume;
    // Use this for initialization
    private void OnEnable() {

        audioSource = GetComponent<AudioSource>();
        audioSource.clip = clip;
        audioSource.volume = volume;
        audioSource.loop = loop;
        if(loop)
        {
            Play();
          }
    }

    public void Stop()
    {
        audioSource.Stop();
    }
    public void Play()
    {
        // The guard keeps repeated Play calls from restarting a clip that is already playing.
        if(!audioSource.isPlaying)
        {
            audioSource.Play();
        }
        
    }
}
