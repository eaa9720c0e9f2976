/*
 * Awake stores this component in the static Instance, and each method starts or stops exactly one
 * of the six public audio sources, which must be assigned before that method is called.
 */
using UnityEngine;

/// <summary>
/// Plays and stops the game's music and sounds.
/// </summary>
public class SoundManager : MonoBehaviour
{
	/// <summary>
	/// Holds the most recently awoken SoundManager, which replaces any earlier one.
	/// </summary>
	public static SoundManager Instance;

	public AudioSource backgroundMusic;
	public AudioSource backgroundMenuMusic;
	public AudioSource finishMenuMusic;
	public AudioSource soundPeopleInFinishMenu;
	public AudioSource soundWinStar;
	public AudioSource soundClick;

	void Awake()
	{
		Instance = this;
	}

	public void BackgroundMusicStop()
	{
		backgroundMusic.Stop();
	}

	public void BackgroundMenuMusicStop()
	{
		backgroundMenuMusic.Stop();
	}

	public void FinishMenuMusicPlay()
	{
		finishMenuMusic.Play();
	}

	public void SoundPeopleInFinishMenu()
	{
		soundPeopleInFinishMenu.Play();
	}

	public void SoundWinStarPlay()
	{
		soundWinStar.Play();
	}

	public void SoundClickPlay()
	{
		soundClick.Play();
	}
}
