/*
 * Groups five GameObject references in a class Unity can serialize.
 */
using System;
using UnityEngine;

[Serializable]
public class BigStars
{
	public GameObject finishBigStar1;
	public GameObject finishBigStar2;
	public GameObject finishBigStar3;
	public GameObject finishBigStar4;
	public GameObject finishBigStar5;
}
