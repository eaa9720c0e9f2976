/*
 * Groups five Animation component references in a class that Unity's serializer can store and
 * restore.
 */
using System;
using UnityEngine;

[Serializable]
public class BigStarsAnimations
{
	public Animation bigStar1AnimationHolder;
	public Animation bigStar2AnimationHolder;
	public Animation bigStar3AnimationHolder;
	public Animation bigStar4AnimationHolder;
	public Animation bigStar5AnimationHolder;
}
