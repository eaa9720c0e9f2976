// Small working replacement of an outside library: places Thai marks for fonts that hold the
// C90 private-use glyphs (lowered and left-shifted marks, tail-less letters).
using System.Text;

public static class ThaiFontAdjuster
{
	const string toneMarks = "\u0E48\u0E49\u0E4A\u0E4B\u0E4C";
	const string upperVowels = "\u0E31\u0E34\u0E35\u0E36\u0E37\u0E47\u0E4D";
	const string lowerVowels = "\u0E38\u0E39\u0E3A";
	// Letters whose tall stem pushes upper marks to the left: PO PLA, FO FA, FO FAN, LO CHULA.
	const string ascenders = "\u0E1B\u0E1D\u0E1F\u0E2C";
	// Letters whose tail pushes lower vowels down: DO CHADA, TO PATAK.
	const string descenders = "\u0E0E\u0E0F";

	// C90 glyphs, in the order of the marks above.
	const string toneLow = "\uF70A\uF70B\uF70C\uF70D\uF70E";
	const string toneLowLeft = "\uF705\uF706\uF707\uF708\uF709";
	const string toneLeft = "\uF713\uF714\uF715\uF716\uF717";
	const string upperVowelLeft = "\uF710\uF701\uF702\uF703\uF704\uF712\uF711";
	const string lowerVowelLow = "\uF718\uF719\uF71A";

	public static string Adjust(string text)
	{
		var adjusted = new StringBuilder(text.Length);
		for (int i = 0; i < text.Length; i++)
		{
			char c = text[i];
			char previous = i > 0 ? text[i - 1] : '\0';
			char next = i + 1 < text.Length ? text[i + 1] : '\0';
			int tone = toneMarks.IndexOf(c), upper = upperVowels.IndexOf(c), lower = lowerVowels.IndexOf(c);
			if (tone >= 0)
			{
				// A tone mark rides high only on an upper vowel, or on the circle of SARA AM.
				bool carried = upperVowels.IndexOf(previous) >= 0 || next == '\u0E33';
				char baseLetter = upperVowels.IndexOf(previous) >= 0 && i > 1 ? text[i - 2] : previous;
				bool left = ascenders.IndexOf(baseLetter) >= 0;
				c = carried ? (left ? toneLeft[tone] : c) : (left ? toneLowLeft[tone] : toneLow[tone]);
			}
			else if (upper >= 0 && ascenders.IndexOf(previous) >= 0)
				c = upperVowelLeft[upper];
			else if (lower >= 0 && descenders.IndexOf(previous) >= 0)
				c = lowerVowelLow[lower];
			else if (lowerVowels.IndexOf(next) >= 0 && (c == '\u0E0D' || c == '\u0E10'))
				c = c == '\u0E0D' ? '\uF70F' : '\uF700';
			adjusted.Append(c);
		}
		return adjusted.ToString();
	}
}
