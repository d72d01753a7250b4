/*
 * Holds the game's channel and save flags and owns its two audio sources; Awake publishes the
 * instance through the static self, and each setter swaps a source's clip and plays it at once.
 */
using UnityEngine;

namespace Start
{
    public enum ChannelType
    {
        Other,
        _360
    }

    public class Data : MonoBehaviour
    {
        public static Data self;
        public ChannelType channelType;
        public bool saveIsSecondLogin;
        public bool saveIsOnlinePack;
        public int savePassChapterI;
        public bool isInMainAttack;
        public AudioSource bgAudioSource;
        public AudioSource effectAudioSource;

        void Awake()
        {
            self = this;
        }

        public void SetPlayBgAC(AudioClip clip)
        {
            bgAudioSource.clip = clip;
            bgAudioSource.Play();
        }

        public void SetPlayEffectAC(AudioClip clip)
        {
            effectAudioSource.clip = clip;
            effectAudioSource.Play();
        }
    }
}
