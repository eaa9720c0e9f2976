// Stand-in for the ad and notification service: it records what the game asked for and shows
// nothing.
using System.Collections.Generic;
using UnityEngine;

public class BannerAndInterstital : MonoBehaviour
{
	public static BannerAndInterstital Instance;

	public bool exitButtonClickedYes;

	/// <summary>What was asked, in order: "notification N", "interstitial", "chartboost N".</summary>
	public readonly List<string> requests = new List<string>();

	void Awake()
	{
		Instance = this;
	}

	public void SendNotificationToUser(int numberOfStarts) => requests.Add("notification " + numberOfStarts);

	public void ShowInterstitial() => requests.Add("interstitial");

	public void ShowChartboost(int location) => requests.Add("chartboost " + location);
}
