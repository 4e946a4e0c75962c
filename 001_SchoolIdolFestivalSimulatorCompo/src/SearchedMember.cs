/*
 * Fetches one card's data from a web service by card ID and exposes it read-only. The constructor
 * downloads the response for that ID into member.html beside the executing assembly. Initialize
 * then splits that file on tabs and parses each field, at the position named in HtmlCol, into
 * stamina, bond, status, skill and center-skill values. Accessors either return one stored value
 * or choose among the Lv1, Max and AwakenMax variants by a ShowSearchedMemberType. Because the
 * file path is fixed, every instance writes and reads the same file.
 */
#region Using Directives

using System;
using System.IO;
using System.Reflection;
using System.Net;

#endregion

#region SchoolIdolFestivalSimulator.Components

namespace SchoolIdolFestivalSimulator.Components
{
	/// <summary>
	/// 他人のメンバーデータを、入手先サイト（公式サイト）から取得します。
	/// </summary>
	public class SearchedMember
	{
		#region private

		private int _cardId;
		private string _name;
		private Rarity _rarity;
		private StatusType _statusType;
		private int _lv1Stamina;
		private int _bondsMax;
		private int _bondsAwakenMax;
		private int _maxStamina;
		private int _awakenMaxStamina;
		/// <summary>
		/// These objects are created here so their getters never return null, even when Initialize
		/// stops early.
		/// </summary>
		private StatusValue _lv1StatusValue = new StatusValue();
		private StatusValue _maxStatusValue = new StatusValue();
		private StatusValue _awakenMaxStatusValue = new StatusValue();
		private Skill _skill = new Skill();
		private CenterSkill _centerSkill = new CenterSkill();

		#endregion
		#region public

		/// <summary>
		/// カードIDを取得します。
		/// </summary>
		public int CardId
		{
			get { return _cardId; }
		}

		/// <summary>
		/// 表示形式を指定し、体力の値を取得します。
		/// </summary>
		/// <param name="type"></param>
		/// <returns></returns>
		public int GetStamina(ShowSearchedMemberType type)
		{
			// An unrecognised type falls back to the level-1 stamina, whereas Stamina returns 0
			// for the same input.
			switch (type)
			{
				case ShowSearchedMemberType.Lv1:
					return _lv1Stamina;

				case ShowSearchedMemberType.Max:
					return _maxStamina;

				case ShowSearchedMemberType.AwakenMax:
					return _awakenMaxStamina;
				
				default:
					return _lv1Stamina;
			}
		}

		/// <summary>
		/// 表示形式を指定し、絆レベルを取得します。
		/// </summary>
		/// <param name="type"></param>
		/// <returns></returns>
		public int GetBonds(ShowSearchedMemberType type)
		{
			// Lv1 and Max both give the non-awakened bond maximum, and an unrecognised type gives
			// 0.
			switch (type)
			{
				case ShowSearchedMemberType.Lv1:
					return _bondsMax;

				case ShowSearchedMemberType.Max:
					return _bondsMax;

				case ShowSearchedMemberType.AwakenMax:
					return _bondsAwakenMax;

				default:
					return 0;
			}
		}

		/// <summary>
		/// 表示形式を指定し、ステータス値を取得します。
		/// </summary>
		/// <param name="type"></param>
		/// <returns></returns>
		public StatusValue GetStatusValue(ShowSearchedMemberType type)
		{
			switch (type)
			{
				case ShowSearchedMemberType.Lv1:
					return _lv1StatusValue;

				case ShowSearchedMemberType.Max:
					return _maxStatusValue;

				case ShowSearchedMemberType.AwakenMax:
					return _awakenMaxStatusValue;

				default:
					return _lv1StatusValue;
			}
		}

		/// <summary>
		/// 絆レベルMAXを取得します。
		/// </summary>
		public int BondsMax
		{
			get { return _bondsMax; }
		}

		/// <summary>
		/// スキルを取得します。
		/// </summary>
		public Skill Skill
		{
			get { return _skill; }
		}

		/// <summary>
		/// センタースキルを取得します。
		/// </summary>
		public CenterSkill CenterSkill
		{
			get { return _centerSkill; }
		}

		/// <summary>
		/// 覚醒MAX時のステータス値を取得します。
		/// </summary>
		public StatusValue AwakenMaxStatusValue
		{
			get { return _awakenMaxStatusValue; }
		}

		/// <summary>
		/// 覚醒MAX時の体力を取得します。
		/// </summary>
		public int AwakenMaxStamina
		{
			get { return _awakenMaxStamina; }
		}

		/// <summary>
		/// 非覚醒レベルMAX時のステータス値を取得します。
		/// </summary>
		public StatusValue MaxStatusValue
		{
			get { return _maxStatusValue; }
		}

		/// <summary>
		/// 非覚醒レベルMAX時の体力を取得します。
		/// </summary>
		public int MaxStamina
		{
			get { return _maxStamina; }
		}

		/// <summary>
		/// 非覚醒レベル1のステータス値を取得します。
		/// </summary>
		public StatusValue Lv1StatusValue
		{
			get { return _lv1StatusValue; }
		}

		/// <summary>
		/// 表示形式を指定し、絆レベルを取得します。
		/// </summary>
		/// <param name="type"></param>
		/// <returns></returns>
		public int Bonds(ShowSearchedMemberType type)
		{
			// For Lv1 this returns 0, while GetBonds returns BondsMax for the same type.
			if (type == ShowSearchedMemberType.Lv1)
			{
				// 現在Lv1絆はないのでreturn 0

				return 0;
			}
			else if (type == ShowSearchedMemberType.Max)
			{
				return _bondsMax;
			}
			else if (type == ShowSearchedMemberType.AwakenMax)
			{
				return _bondsAwakenMax;
			}
			else
			{
				return 0;
			}
		}

		/// <summary>
		/// 覚醒MAX時の絆レベルを取得します。
		/// </summary>
		public int BondsAwakenMax
		{
			get { return _bondsAwakenMax; }
		}

		/// <summary>
		/// 表示形式を指定し、レア度レベルを取得します。
		/// </summary>
		/// <param name="type"></param>
		/// <returns></returns>
		public Rarity GetRarity(ShowSearchedMemberType type)
		{
			// Nの場合

			if (_rarity == Rarity.N || _rarity == Rarity.AwakenN)
			{
				// The stored rarity may be either the plain or the awakened form, and only
				// AwakenMax maps it to the awakened form. For example, a stored AwakenSR requested
				// with Lv1 or Max gives SR. Rarities outside these four pairs are returned
				// unchanged.
				if (type == ShowSearchedMemberType.AwakenMax)
				{
					return Rarity.AwakenN;
				}
				return Rarity.N;
			}
			// Rの場合

			else if (_rarity == Rarity.R || _rarity == Rarity.AwakenR)
			{
				if (type == ShowSearchedMemberType.AwakenMax)
				{
					return Rarity.AwakenR;
				}
				return Rarity.R;
			}
			// SRの場合

			else if (_rarity == Rarity.SR || _rarity == Rarity.AwakenSR)
			{
				if (type == ShowSearchedMemberType.AwakenMax)
				{
					return Rarity.AwakenSR;
				}
				return Rarity.SR;
			}
			// URの場合

			else if (_rarity == Rarity.UR || _rarity == Rarity.AwakenUR)
			{
				if (type == ShowSearchedMemberType.AwakenMax)
				{
					return Rarity.AwakenUR;
				}
				return Rarity.UR;
			}
			// 上記以外

			else
			{
				return _rarity;
			}
		}

		/// <summary>
		/// 非覚醒の時のレア度を取得します。今はレベル1時と同じです。
		/// </summary>
		public Rarity Rarity
		{
			get { return _rarity; }
		}

		/// <summary>
		/// ステータスのタイプを取得します。
		/// </summary>
		public StatusType StatusType
		{
			get { return _statusType; }
		}

		/// <summary>
		/// 表示形式を指定し、体力を取得します。
		/// </summary>
		/// <param name="type"></param>
		/// <returns></returns>
		public int Stamina(ShowSearchedMemberType type)
		{
			if (type == ShowSearchedMemberType.Lv1)
			{
				return _lv1Stamina;
			}
			else if (type == ShowSearchedMemberType.Max)
			{
				return _maxStamina;
			}
			else if (type == ShowSearchedMemberType.AwakenMax)
			{
				return _awakenMaxStamina;
			}
			else
			{
				return 0;
			}
		}

		/// <summary>
		/// 非覚醒タイプのレベル1のときの体力を取得します。
		/// </summary>
		public int Lv1Stamina
		{
			get { return _lv1Stamina; }
		}

		/// <summary>
		/// メンバーの名前を取得します。
		/// </summary>
		public string Name
		{
			get { return _name; }
		}

		/// <summary>
		/// カードIDを指定し、初期化します。
		/// </summary>
		/// <param name="cardId"></param>
		public SearchedMember(int cardId)
		{
			// The ID is stored first because Download builds the request URL from it. Initialize
			// later overwrites it with the ID read from the file.
			_cardId = cardId;

			// The order matters because Initialize reads the file Download has just written. An
			// exception from either step leaves the constructor, so no object is created.
			Download();
			Initialize();
		}

		/// <summary>
		/// 非覚醒状態のカードが存在すればtrue、存在しなければfalseを取得します。
		/// </summary>
		public bool NotAwakenExists
		{
			// A card without a non-awakened form is recognised by a max stamina of 0. It is also 0
			// when Initialize stopped early.
			get { return _maxStamina > 0; }
		}

		/// <summary>
		/// 表示形式を指定し、スマイルのステータス値を取得します。
		/// </summary>
		/// <param name="type"></param>
		/// <returns></returns>
		public decimal SmileValue(ShowSearchedMemberType type)
		{
			// An unrecognised type returns 0; PureValue and CoolValue follow the same pattern.
			if (type == ShowSearchedMemberType.Lv1)
			{
				return _lv1StatusValue.Smile;
			}
			else if (type == ShowSearchedMemberType.Max)
			{
				return _maxStatusValue.Smile;
			}
			else if (type == ShowSearchedMemberType.AwakenMax)
			{
				return _awakenMaxStatusValue.Smile;
			}
			else
			{
				return 0;
			}
		}

		/// <summary>
		/// 表示形式を指定し、ピュアのステータス値を取得します。
		/// </summary>
		/// <param name="type"></param>
		/// <returns></returns>
		public decimal PureValue(ShowSearchedMemberType type)
		{
			if (type == ShowSearchedMemberType.Lv1)
			{
				return _lv1StatusValue.Pure;
			}
			else if (type == ShowSearchedMemberType.Max)
			{
				return _maxStatusValue.Pure;
			}
			else if (type == ShowSearchedMemberType.AwakenMax)
			{
				return _awakenMaxStatusValue.Pure;
			}
			else
			{
				return 0;
			}
		}

		/// <summary>
		/// 表示形式を指定し、クールのステータス値を取得します。
		/// </summary>
		/// <param name="type"></param>
		/// <returns></returns>
		public decimal CoolValue(ShowSearchedMemberType type)
		{
			if (type == ShowSearchedMemberType.Lv1)
			{
				return _lv1StatusValue.Cool;
			}
			else if (type == ShowSearchedMemberType.Max)
			{
				return _maxStatusValue.Cool;
			}
			else if (type == ShowSearchedMemberType.AwakenMax)
			{
				return _awakenMaxStatusValue.Cool;
			}
			else
			{
				return 0;
			}
		}

		#endregion
		#region Initialize

		private void Initialize()
		{
			// The downloaded body is treated as tab-separated fields and is not parsed as HTML.
			string[] contents = File.ReadAllText(HtmlPath).Split('\t');

			// CenterUpRatio is the last index (26), so at least 27 fields are needed. With fewer,
			// parsing is skipped: every field keeps its default and the card ID stays as passed
			// in.
			if (contents.Length <= (int)HtmlCol.CenterUpRatio)
			{
				return;
			}

			// Numeric fields go through Convert.ToInt32 and Convert.ToDecimal, which throw on
			// non-numeric text and use the current culture's number format. Any such exception
			// escapes the constructor.
			_cardId = Convert.ToInt32(contents[(int)HtmlCol.CardId]);
			_name = contents[(int)HtmlCol.Name];
			_rarity = ConvUtil.GetRarityFromChar(contents[(int)HtmlCol.Rarity]);
			_statusType = ConvUtil.GetStatusTypeFromText(contents[(int)HtmlCol.StatusType]);
			_lv1Stamina = Convert.ToInt32(contents[(int)HtmlCol.Lv1Stamina]);
			_bondsMax = Convert.ToInt32(contents[(int)HtmlCol.BondsMax]);
			_bondsAwakenMax = Convert.ToInt32(contents[(int)HtmlCol.BondsAwakenMax]);
			_lv1StatusValue.Smile = Convert.ToInt32(contents[(int)HtmlCol.Lv1Smile]);
			_lv1StatusValue.Pure = Convert.ToInt32(contents[(int)HtmlCol.Lv1Pure]);
			_lv1StatusValue.Cool = Convert.ToInt32(contents[(int)HtmlCol.Lv1Cool]);
			_maxStamina = Convert.ToInt32(contents[(int)HtmlCol.MaxStamina]);
			_maxStatusValue.Smile = Convert.ToInt32(contents[(int)HtmlCol.MaxSmile]);
			_maxStatusValue.Pure = Convert.ToInt32(contents[(int)HtmlCol.MaxPure]);
			_maxStatusValue.Cool = Convert.ToInt32(contents[(int)HtmlCol.MaxCool]);
			_awakenMaxStamina = Convert.ToInt32(contents[(int)HtmlCol.AwakenMaxStamina]);
			_awakenMaxStatusValue.Smile = Convert.ToInt32(contents[(int)HtmlCol.AwakenMaxSmile]);
			_awakenMaxStatusValue.Pure = Convert.ToInt32(contents[(int)HtmlCol.AwakenMaxPure]);
			_awakenMaxStatusValue.Cool = Convert.ToInt32(contents[(int)HtmlCol.AwakenMaxCool]);
			// Each Skill setter raises that skill's Changed event, so these assignments fire it
			// once per line.
			_skill.Name = contents[(int)HtmlCol.SkillName];
			_skill.RaiseType = ConvUtil.GetRaiseTypeFromText(contents[(int)HtmlCol.RaiseType]);
			_skill.RaiseCount = Convert.ToDecimal(contents[(int)HtmlCol.RaiseCount]);
			_skill.Ratio = Convert.ToDecimal(contents[(int)HtmlCol.Ratio]);
			_skill.UpType = ConvUtil.GetSkillUpTypeFromText(contents[(int)HtmlCol.UpType]);
			_skill.UpValue = Convert.ToDecimal(contents[(int)HtmlCol.UpValule]);
			_centerSkill.SourceType = ConvUtil.GetStatusTypeFromText(contents[(int)HtmlCol.CenterSourceType]);
			_centerSkill.UpType = ConvUtil.GetStatusTypeFromText(contents[(int)HtmlCol.CenterUpType]);
			_centerSkill.UpRatio = Convert.ToDecimal(contents[(int)HtmlCol.CenterUpRatio]);
		}

		#endregion
		#region GetDirectory

		private string GetDirectory()
		{
			// Uses the folder of the executing assembly rather than the current working directory,
			// so the file is written beside the component.
			return Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
		}

		#endregion
		#region HtmlPath

		private string HtmlPath
		{
			get
			{
				return Path.Combine(GetDirectory(), "member.html");
			}
		}

		#endregion
		#region Download

		private void Download()
		{
			WebClient wc = new WebClient();
			
			try
			{
				// The URL is the search base with the decimal ID appended, so ID 123 ends in
				// "member.php?id=123". Any existing member.html is overwritten.
				wc.DownloadFile(Consts.SearchMemberUrl + _cardId.ToString(), HtmlPath);
			}
			catch
			{
				// Every failure, whatever its cause, is rethrown as EDownloadFailedException with
				// a fixed message, and the original exception is not attached.
				throw new EDownloadFailedException("ダウンロードに失敗しました");
			}
			finally
			{
				// Dispose runs in finally, so the client is released on both success and failure.
				wc.Dispose();
			}
		}

		#endregion
		#region HtmlCol

		/// <summary>
		/// HTMLのdiv col の順番と配列の順番を合わせます。
		/// </summary>
		public enum HtmlCol
		{
			/// <summary>
			/// Members take the default values 0 to 26 in declaration order, and each value is used
			/// as an index into the tab-split fields. Inserting or reordering a member shifts every
			/// later index, so the order must match the response's field order.
			/// </summary>
			CardId,
			Name,
			Rarity,
			StatusType,
			Lv1Stamina,
			BondsMax,
			BondsAwakenMax,
			Lv1Smile,
			Lv1Pure,
			Lv1Cool,
			MaxStamina,
			MaxSmile,
			MaxPure,
			MaxCool,
			AwakenMaxStamina,
			AwakenMaxSmile,
			AwakenMaxPure,
			AwakenMaxCool,
			SkillName,
			RaiseType,
			RaiseCount,
			Ratio,
			UpType,
			UpValule,
			CenterSourceType,
			CenterUpType,
			CenterUpRatio,
		}

		#endregion
	}
}
		
#endregion
