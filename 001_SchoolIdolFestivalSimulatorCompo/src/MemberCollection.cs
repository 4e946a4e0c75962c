/*
 * A List<Member> that adds in-place sorts by one status value and saves members to, and loads them
 * from, a tab-separated text file with one member per line. Save writes every MemberColumn through
 * Member.GetValue using the invariant culture. Load reads each line back through FromColumns,
 * which indexes fields by the same enum values. The enum's order is therefore the file format, and
 * changing it breaks existing files.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

#endregion

namespace SchoolIdolFestivalSimulator.Components
{
	/// <summary>
	/// メンバーのコレクションです。
	/// </summary>
	public class MemberCollection : List<Member>
	{
		#region Constructors

		/// <summary>
		/// 空のコレクションを初期化します。
		/// </summary>
		public MemberCollection()
		{
		}

		/// <summary>
		/// 初期容量を指定し、空のコレクションを初期化します。
		/// </summary>
		public MemberCollection(int capacity)
			: base(capacity)
		{
		}

		#endregion
		#region Sort

		/// <summary>
		/// スマイルの昇順に並べ替えます。
		/// </summary>
		public void SortBySmile()
		{
			// List.Sort is not stable, so members with equal values may change their relative
			// order.
			Sort((x, y) => x.StatusValue.Smile.CompareTo(y.StatusValue.Smile));
		}

		/// <summary>
		/// ピュアの昇順に並べ替えます。
		/// </summary>
		public void SortByPure()
		{
			Sort((x, y) => x.StatusValue.Pure.CompareTo(y.StatusValue.Pure));
		}

		/// <summary>
		/// クールの昇順に並べ替えます。
		/// </summary>
		public void SortByCool()
		{
			Sort((x, y) => x.StatusValue.Cool.CompareTo(y.StatusValue.Cool));
		}

		#endregion
		#region File

		/// <summary>
		/// メンバーのファイル（1行1メンバー、MemberColumn 順のタブ区切り）を読み込みます。ファイルがなければ空です。
		/// </summary>
		public static MemberCollection Load(string fileName)
		{
			MemberCollection result = new MemberCollection();

			// A missing file gives an empty collection rather than an exception.
			if (!File.Exists(fileName))
			{
				return result;
			}

			foreach (string line in FileEncoding.ReadAllLines(fileName))
			{
				// Blank and whitespace-only lines are skipped. Any other line must carry every
				// column, or the indexing in FromColumns throws IndexOutOfRangeException.
				if (line.Trim().Length > 0)
				{
					result.Add(FromColumns(line.Split('\t')));
				}
			}

			return result;
		}

		/// <summary>
		/// メンバーのファイルをUTF-8で書き込みます。
		/// </summary>
		public void Save(string fileName)
		{
			List<string> lines = new List<string>();

			foreach (Member m in this)
			{
				List<string> columns = new List<string>();
				// Enum.GetValues returns values in ascending numeric order. Each field therefore
				// lands at position (int)column only while MemberColumn values run 0, 1, 2 without
				// gaps.
				foreach (MemberColumn column in Enum.GetValues(typeof(MemberColumn)))
				{
					// The invariant culture always writes "." as the decimal point, which the
					// invariant decimal.Parse in FromColumns reads back. Enums are written by
					// name, which ConvUtil parses case-insensitively.
					columns.Add(Convert.ToString(m.GetValue(column), CultureInfo.InvariantCulture));
				}
				lines.Add(string.Join("\t", columns));
			}

			File.WriteAllLines(fileName, lines, Encoding.UTF8);
		}

		private static Member FromColumns(string[] c)
		{
			// Each setter below raises Changed on the new member, but nothing outside it has
			// subscribed yet.
			Member m = new Member();
			m.Name = c[(int)MemberColumn.Name];
			m.CardNo = int.Parse(c[(int)MemberColumn.CardNo], CultureInfo.InvariantCulture);
			m.Bonds = int.Parse(c[(int)MemberColumn.Bonds], CultureInfo.InvariantCulture);
			m.Rarity = ConvUtil.GetRarityFromChar(c[(int)MemberColumn.Rarity]);
			m.StatusType = ConvUtil.GetStatusTypeFromText(c[(int)MemberColumn.StatusType]);
			m.Stamina = int.Parse(c[(int)MemberColumn.Stamina], CultureInfo.InvariantCulture);
			m.StatusValue.Smile = int.Parse(c[(int)MemberColumn.SmileValue], CultureInfo.InvariantCulture);
			m.StatusValue.Pure = int.Parse(c[(int)MemberColumn.PureValue], CultureInfo.InvariantCulture);
			m.StatusValue.Cool = int.Parse(c[(int)MemberColumn.CoolValue], CultureInfo.InvariantCulture);
			m.Skill.Name = c[(int)MemberColumn.SkillName];
			m.Skill.Level = int.Parse(c[(int)MemberColumn.SkillLevel], CultureInfo.InvariantCulture);
			m.Skill.RaiseType = ConvUtil.GetRaiseTypeFromText(c[(int)MemberColumn.SkillRaiseType]);
			// RaiseCount, Ratio, UpValue and CenterRatio are read as decimals and the numeric
			// fields above as ints. Malformed text throws FormatException and stops the whole
			// load.
			m.Skill.RaiseCount = decimal.Parse(c[(int)MemberColumn.SkillRaiseCount], CultureInfo.InvariantCulture);
			m.Skill.Ratio = decimal.Parse(c[(int)MemberColumn.SkillRatio], CultureInfo.InvariantCulture);
			m.Skill.UpType = ConvUtil.GetSkillUpTypeFromText(c[(int)MemberColumn.SkillUpType]);
			m.Skill.UpValue = decimal.Parse(c[(int)MemberColumn.SkillUpValue], CultureInfo.InvariantCulture);
			m.CenterSkill.SourceType = ConvUtil.GetStatusTypeFromText(c[(int)MemberColumn.CenterSourceType]);
			m.CenterSkill.UpType = ConvUtil.GetStatusTypeFromText(c[(int)MemberColumn.CenterUpType]);
			m.CenterSkill.UpRatio = decimal.Parse(c[(int)MemberColumn.CenterRatio], CultureInfo.InvariantCulture);
			return m;
		}

		#endregion
	}
}
