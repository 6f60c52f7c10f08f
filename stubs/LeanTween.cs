// Stands in for the LeanTween tweening library: only the alpha fade that the scripts use; not the library.
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public static class LeanTween
{
	internal static readonly List<LTDescr> tweens = new List<LTDescr>();

	/// <summary>Fades the alpha of the Image on that RectTransform's object to the target, over time seconds.</summary>
	public static LTDescr alpha(RectTransform rectTransform, float to, float time)
	{
		LTDescr tween = new LTDescr(rectTransform.GetComponent<Image>(), to, time);
		tweens.Add(tween);
		return tween;
	}

	internal static void Step(float seconds)
	{
		foreach (LTDescr tween in tweens.ToArray()) tween.Step(seconds);
	}
}

public class LTDescr
{
	readonly Image image;
	readonly float to, time;
	float delay, passed, from;
	bool begun;

	internal LTDescr(Image image, float to, float time)
	{
		this.image = image;
		this.to = to;
		this.time = time;
	}

	public LTDescr setDelay(float delay)
	{
		this.delay = delay;
		return this;
	}

	internal void Step(float seconds)
	{
		passed += seconds;
		if (passed < delay) return;
		if (!begun) { from = image.color.a; begun = true; }
		float done = time > 0 ? Math.Min(1f, (passed - delay) / time) : 1f;
		image.color.a = from + (to - from) * done;
		if (done >= 1f) LeanTween.tweens.Remove(this);
	}
}
