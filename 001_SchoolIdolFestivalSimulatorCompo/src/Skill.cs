/*
 * Holds one skill's trigger condition, activation chance and effect, and builds a Japanese
 * sentence describing them. Every property setter stores the value and raises Changed, even when
 * the value is unchanged, so a subscriber sees one notification per assignment. Description joins
 * the trigger text, the chance as a percentage and the effect text.
 */
#region Using Directives

using System;
using System.Text;

#endregion

#region SchoolIdolFestivalSimulator.Components

namespace SchoolIdolFestivalSimulator.Components
{
	/// <summary>
	/// スキルのデータです。他人のユニットを登録するときにのみ利用します。
	/// </summary>
	public class Skill
	{
		#region private

		/// <summary>
		/// Until set, a skill has level 1 and 0.1 for trigger count, chance and effect size.
		/// </summary>
		private int _level = 1;
		private string _name = string.Empty;
		private SkillRaiseType _raiseType;
		private decimal _raiseCount = 0.1M;
		private decimal _ratio = 0.1M;
		private SkillUpType _upType;
		private decimal _upValue = 0.1M;

		#endregion
		#region public

		/// <summary>
		/// スキルの説明
		/// </summary>
		public string Description
		{
			get
			{
				// With no trigger, the description is just "なし" and every other field is ignored.
				if (_raiseType == SkillRaiseType.None)
				{
					return "なし";
				}

				StringBuilder sb = new StringBuilder();
				sb.Append(GetRaiseTypeDescription());
				// The chance is stored as a fraction: 0.36 becomes 36.00, which the "###" format
				// prints as "36". That format rounds to a whole number and prints nothing for
				// zero. For example, Combo with count 20, ratio 0.36, Score and value 200 gives
				// "コンボ20を達成するごとに36%の確率でスコアが200増える".
				sb.Append((_ratio * 100M).ToString("###")).Append("%の確率で");
				sb.Append(GetUpTypeDescription());

				return sb.ToString();
			}
		}

		/// <summary>
		/// UpTypeの説明を取得します。
		/// </summary>
		/// <returns></returns>
		private string GetUpTypeDescription()
		{
			switch (_upType)
			{
				case SkillUpType.Decision:
					// A decimal keeps its stored scale when printed, so an UpValue of 0.50 prints
					// as "0.50".
					return "判定が" + _upValue.ToString() + "秒強化される";

				case SkillUpType.Score:
					return "スコアが" + _upValue.ToString() + "増える";

				case SkillUpType.Stamina:
					return "体力が" + _upValue.ToString() + "回復する";
				
				// An unrecognised effect type adds nothing to the sentence.
				default:
					return string.Empty;
			}
		}

		/// <summary>
		/// RaiseTypeの説明
		/// </summary>
		/// <returns></returns>
		private string GetRaiseTypeDescription()
		{
			switch (_raiseType)
			{
				case SkillRaiseType.Combo:
					return "コンボ" + _raiseCount.ToString() + "を達成するごとに";

				case SkillRaiseType.IconCount:
					return "リズムアイコン" + _raiseCount.ToString() + "ごとに";

				case SkillRaiseType.Perfect:
					return "PERFECTを" + _raiseCount.ToString() + "回達成するごとに";

				case SkillRaiseType.Score:
					return "スコア" + _raiseCount.ToString() + "達成ごとに";

				case SkillRaiseType.Seconds:
					return _raiseCount.ToString() + "秒ごとに";
				
				// An unrecognised trigger type yields "なし" in the middle of the sentence.
				default:
					return "なし";
			}
		}

		/// <summary>
		/// レベルを取得、設定します。
		/// </summary>
		public int Level
		{
			get { return _level; }
			set
			{
				_level = value;

				Changed(this, EventArgs.Empty);
			}
		}

		/// <summary>
		/// Nameを取得、設定します。
		/// </summary>
		public string Name
		{
			get { return _name; }
			set
			{
				_name = value;

				Changed(this, EventArgs.Empty);
			}
		}

		/// <summary>
		/// RaiseTypeを取得、設定します。
		/// </summary>
		public SkillRaiseType RaiseType
		{
			get { return _raiseType; }
			set
			{
				_raiseType = value;

				Changed(this, EventArgs.Empty);
			}
		}

		/// <summary>
		/// RaiseCountを取得、設定します。
		/// </summary>
		public decimal RaiseCount
		{
			get { return _raiseCount; }
			set
			{
				_raiseCount = value;

				Changed(this, EventArgs.Empty);
			}
		}

		/// <summary>
		/// Ratioを取得、設定します。
		/// </summary>
		public decimal Ratio
		{
			get { return _ratio; }
			set
			{
				_ratio = value;

				Changed(this, EventArgs.Empty);
			}
		}

		/// <summary>
		/// UpTypeを取得、設定します。
		/// </summary>
		public SkillUpType UpType
		{
			get { return _upType; }
			set
			{
				_upType = value;

				Changed(this, EventArgs.Empty);
			}
		}

		/// <summary>
		/// UpValueを取得、設定します。
		/// </summary>
		public decimal UpValue
		{
			get { return _upValue; }
			set
			{
				_upValue = value;

				Changed(this, EventArgs.Empty);
			}
		}

		/// <summary>
		/// Starting with an empty delegate means Changed is never null, so the setters can raise it
		/// without a null check.
		/// </summary>
		public event EventHandler Changed = delegate { };

		public delegate void ChangedHandler(object sender, EventArgs e);

		/// <summary>
		/// Derived classes can override this method, but the setters raise Changed directly and do
		/// not call it.
		/// </summary>
		protected virtual void OnChanged(EventArgs e)
		{
			Changed(this, e);
		}

		#endregion
	}
}
		
#endregion
