/*
 * Holds one card's editable data and raises Changed after every property set, and after any change
 * of its Skill, which the constructor forwards. Each instance gets a process-wide unique Id from
 * an interlocked counter. GetValue exposes the fields by MemberColumn for saving. GetSkillValue
 * estimates what a score-up skill adds over a song. GetMyTotalScoreBeforeSkill splits the Unit's
 * pre-skill total in proportion to this member's effective status, so Unit, its Song and its
 * totals must be set before it is called.
 */
#region Using Directives

using System;
using System.Threading;

#endregion

namespace SchoolIdolFestivalSimulator.Components
{
	/// <summary>
	/// メンバー（カード）のデータです。
	/// </summary>
	public class Member
	{
		#region private

		private static int _lastId;

		/// <summary>
		/// Interlocked.Increment keeps ids distinct even when members are created on several
		/// threads; the first id handed out is 1.
		/// </summary>
		private readonly int _id = Interlocked.Increment(ref _lastId);
		private string _name = string.Empty;
		private int _cardNo;
		private int _bonds;
		private Rarity _rarity;
		private StatusType _statusType;
		private int _stamina;
		private StatusValue _statusValue = new StatusValue();
		private Skill _skill = new Skill();
		private CenterSkill _centerSkill = new CenterSkill();

		#endregion
		#region Constructors

		/// <summary>
		/// スキルの変更もこのメンバーの変更として通知します。
		/// </summary>
		public Member()
		{
			// Skill has no setter, so this subscription stays attached to the same Skill object
			// for the member's whole life.
			_skill.Changed += (sender, e) => OnChanged(e);
		}

		#endregion
		#region public

		/// <summary>
		/// 実行中のメンバーオブジェクトごとに異なるIDを取得します。
		/// </summary>
		public int Id
		{
			get { return _id; }
		}

		/// <summary>
		/// 名前を取得、設定します。
		/// </summary>
		public string Name
		{
			get { return _name; }
			// This setter, like the others, raises Changed even when the new value equals the old
			// one.
			set { _name = value; OnChanged(EventArgs.Empty); }
		}

		/// <summary>
		/// カード番号を取得、設定します。
		/// </summary>
		public int CardNo
		{
			get { return _cardNo; }
			set { _cardNo = value; OnChanged(EventArgs.Empty); }
		}

		/// <summary>
		/// 絆を取得、設定します。
		/// </summary>
		public int Bonds
		{
			get { return _bonds; }
			set { _bonds = value; OnChanged(EventArgs.Empty); }
		}

		/// <summary>
		/// レア度を取得、設定します。
		/// </summary>
		public Rarity Rarity
		{
			get { return _rarity; }
			set { _rarity = value; OnChanged(EventArgs.Empty); }
		}

		/// <summary>
		/// ステータスの種類（属性）を取得、設定します。
		/// </summary>
		public StatusType StatusType
		{
			get { return _statusType; }
			set { _statusType = value; OnChanged(EventArgs.Empty); }
		}

		/// <summary>
		/// 体力を取得、設定します。
		/// </summary>
		public int Stamina
		{
			get { return _stamina; }
			set { _stamina = value; OnChanged(EventArgs.Empty); }
		}

		/// <summary>
		/// ステータス値を取得、設定します。
		/// </summary>
		public StatusValue StatusValue
		{
			get { return _statusValue; }
			// Assigning a new StatusValue raises Changed here. Writing Smile, Pure or Cool on the
			// existing object does not pass through this setter, and this class subscribes to no
			// event of StatusValue.
			set { _statusValue = value; OnChanged(EventArgs.Empty); }
		}

		/// <summary>
		/// スキルを取得します。
		/// </summary>
		public Skill Skill
		{
			get { return _skill; }
		}

		/// <summary>
		/// センタースキルを取得、設定します。
		/// </summary>
		public CenterSkill CenterSkill
		{
			get { return _centerSkill; }
			// Same as StatusValue: only replacing the whole CenterSkill raises Changed here.
			set { _centerSkill = value; OnChanged(EventArgs.Empty); }
		}

		/// <summary>
		/// 所属するユニットを取得、設定します。
		/// </summary>
		public Unit Unit { get; set; }

		/// <summary>
		/// ユニットが最後に計算したスキルによる得点を取得、設定します。
		/// </summary>
		public decimal SkillValue { get; set; }

		/// <summary>
		/// 指定した種類のステータス値を取得します。
		/// </summary>
		public int StatusValueByType(StatusType type)
		{
			switch (type)
			{
				case StatusType.Smile:
					return _statusValue.Smile;

				case StatusType.Pure:
					return _statusValue.Pure;

				case StatusType.Cool:
					return _statusValue.Cool;

				default:
					// Any other type gives 0, so GetMyTotalScoreBeforeSkill then adds nothing from
					// it.
					return 0;
			}
		}

		/// <summary>
		/// 指定した列の値を取得します。
		/// </summary>
		public object GetValue(MemberColumn column)
		{
			switch (column)
			{
				case MemberColumn.Name: return _name;
				case MemberColumn.CardNo: return _cardNo;
				case MemberColumn.Bonds: return _bonds;
				case MemberColumn.Rarity: return _rarity;
				case MemberColumn.StatusType: return _statusType;
				case MemberColumn.Stamina: return _stamina;
				case MemberColumn.SmileValue: return _statusValue.Smile;
				case MemberColumn.PureValue: return _statusValue.Pure;
				case MemberColumn.CoolValue: return _statusValue.Cool;
				case MemberColumn.SkillName: return _skill.Name;
				case MemberColumn.SkillLevel: return _skill.Level;
				case MemberColumn.SkillRaiseType: return _skill.RaiseType;
				case MemberColumn.SkillRaiseCount: return _skill.RaiseCount;
				case MemberColumn.SkillRatio: return _skill.Ratio;
				case MemberColumn.SkillUpType: return _skill.UpType;
				case MemberColumn.SkillUpValue: return _skill.UpValue;
				case MemberColumn.CenterSourceType: return _centerSkill.SourceType;
				case MemberColumn.CenterUpType: return _centerSkill.UpType;
				// Every column not listed above, including CenterRatio, reaches this default and
				// returns the center up ratio.
				default: return _centerSkill.UpRatio;
			}
		}

		/// <summary>
		/// 楽曲と計算方法から、スコアアップスキルで増える得点を取得します。
		/// </summary>
		public decimal GetSkillValue(Song song, CalcType calcType)
		{
			// Only score-up skills add points here; every other up type returns 0.
			if (_skill.UpType != SkillUpType.Score)
			{
				return 0M;
			}

			decimal count;
			switch (_skill.RaiseType)
			{
				case SkillRaiseType.Combo:
				case SkillRaiseType.IconCount:
					count = song.TotalIconCount;
					break;

				case SkillRaiseType.Perfect:
					// Perfect hits are the floor of icons times PerfectRatio; for example, 500
					// icons at 0.9 gives 450.
					count = Math.Floor(song.TotalIconCount * song.PerfectRatio);
					break;

				case SkillRaiseType.Seconds:
					count = song.Seconds;
					break;

				// スコア発動はユニットが計算する
				default:
					// Score-triggered skills get a count of 0 here, so this method returns 0 for
					// them.
					count = 0M;
					break;
			}

			// Example: 450 perfects with RaiseCount 20 gives 22 triggers. With UpValue 200 and
			// Ratio 0.36, Expected returns floor(22 × 200 × 0.36) = 1584, and other calc types
			// return 4400. A RaiseCount of 0 throws DivideByZeroException.
			decimal triggers = Math.Floor(count / _skill.RaiseCount);

			if (calcType == CalcType.Expected)
			{
				return Math.Floor(triggers * _skill.UpValue * _skill.Ratio);
			}
			return Math.Floor(triggers * _skill.UpValue);
		}

		/// <summary>
		/// ユニットのスキル補正なしの得点のうち、このメンバーの総合値の割合に応じた得点を取得します。
		/// </summary>
		public decimal GetMyTotalScoreBeforeSkill()
		{
			StatusType songType = Unit.Song.SongType;
			// The base value is this member's status of the song's type.
			decimal value = StatusValueByType(songType);

			if (_statusType == songType)
			{
				// Bonds count only when the card's own type matches the song's type.
				value += _bonds;
			}

			// The center bonus applies only when the unit's center skill value is nonzero. It adds
			// this member's source-type status times the center's UpRatio; for example, 4000 ×
			// 0.09 adds 360.
			if (Unit.CenterSkillValue != 0)
			{
				CenterSkill centerSkill = Unit.Center.CenterSkill;
				value += StatusValueByType(centerSkill.SourceType) * centerSkill.UpRatio;
			}

			// The member's share is the unit total times this value over Unit.Sf, floored. An Sf
			// of 0 throws DivideByZeroException.
			return Math.Floor(Unit.TotalScoreBeforeSkill * value / Unit.Sf);
		}

		/// <summary>
		/// データまたはスキルが変更されたときに発生します。
		/// </summary>
		public event EventHandler Changed = delegate { };

		protected virtual void OnChanged(EventArgs e)
		{
			Changed(this, e);
		}

		#endregion
	}
}
