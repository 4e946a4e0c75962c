namespace SchoolIdolFestivalSimulator.Components
{
	/// <summary>
	/// ステータス（属性）の種類です。
	/// </summary>
	public enum StatusType
	{
		Smile,
		Pure,
		Cool,
	}
}
