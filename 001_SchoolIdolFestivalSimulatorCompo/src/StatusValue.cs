namespace SchoolIdolFestivalSimulator.Components
{
	/// <summary>
	/// スマイル、ピュア、クールのステータス値です。
	/// </summary>
	public class StatusValue
	{
		/// <summary>
		/// スマイルの値を取得、設定します。
		/// </summary>
		public int Smile { get; set; }

		/// <summary>
		/// ピュアの値を取得、設定します。
		/// </summary>
		public int Pure { get; set; }

		/// <summary>
		/// クールの値を取得、設定します。
		/// </summary>
		public int Cool { get; set; }
	}
}
