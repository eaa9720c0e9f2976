namespace Enums
{
	/// <summary>
	/// A slot within a world: LEVEL_1 is slot 0 and LEVEL_10_TA slot 9, in the order of the
	/// GeneralSettings arrays. NULL is no slot.
	/// </summary>
	public enum WorldLevels
	{
		NULL = -1,
		LEVEL_1,
		LEVEL_2,
		LEVEL_2_TA,
		LEVEL_3,
		LEVEL_3_TA,
		LEVEL_4,
		LEVEL_4_TA,
		LEVEL_5,
		LEVEL_5_TA,
		LEVEL_10_TA
	}

	/// <summary>
	/// The message the guide dialog shows when it opens.
	/// </summary>
	public enum CharacterMenuPhases
	{
		SHOW_1,
		SHOW_2,
		SHOW_3,
		SHOW_4
	}

	public enum TypeOfFilesForDownload
	{
		SCENE
	}
}
