#region Using Directives

using System;

#endregion

namespace SchoolIdolFestivalSimulator.Components
{
	/// <summary>
	/// センタースキルのデータです。
	/// </summary>
	public class CenterSkill
	{
		#region public

		/// <summary>
		/// 上昇量の元になるステータスの種類を取得、設定します。
		/// </summary>
		public StatusType SourceType { get; set; }

		/// <summary>
		/// 上昇するステータスの種類を取得、設定します。
		/// </summary>
		public StatusType UpType { get; set; }

		/// <summary>
		/// 上昇率を取得、設定します。0.09 は 9% です。
		/// </summary>
		public decimal UpRatio { get; set; }

		/// <summary>
		/// センタースキルの名前（例：スマイルの12%分ピュアアップ）を取得します。
		/// </summary>
		public string CenterSkillName
		{
			get
			{
				if (UpRatio == 0)
				{
					return "なし";
				}

				return ConvUtil.GetStatusTypeTextJP(SourceType) + "の" +
					(UpRatio * 100M).ToString("0.##") + "%分" +
					ConvUtil.GetStatusTypeTextJP(UpType) + "アップ";
			}
		}

		/// <summary>
		/// 上昇するステータス、元のステータス、上昇率の順に並ぶ整数を取得します。
		/// </summary>
		public int GetCenterSkillInt()
		{
			return (int)UpType * 1000000 + (int)SourceType * 100000 + (int)Math.Round(UpRatio * 10000M);
		}

		#endregion
	}
}
