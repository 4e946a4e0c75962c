/*
 * Converts between the enum values used in member and song data and their text forms. Parsing goes
 * through one case-insensitive Enum.Parse helper. Display text comes from fixed Japanese arrays
 * indexed by the enum's integer value, so each array's order must match its enum's declaration
 * order. It also splits a center skill name back into source type, ratio and target type, and maps
 * a member name to an image index.
 */
#region Using Directives

using System;

#endregion

namespace SchoolIdolFestivalSimulator.Components
{
	/// <summary>
	/// 列挙値と文字列の変換を行います。
	/// </summary>
	public static class ConvUtil
	{
		#region private

		/// <summary>
		/// GetStatusTypeTextJP indexes this array by (int)StatusType, and GetCenterSkillFromTextJP
		/// searches it with Array.IndexOf, so its order must follow the StatusType declaration.
		/// </summary>
		private static readonly string[] _statusTypeTextsJP = { "スマイル", "ピュア", "クール" };
		private static readonly string[] _skillUpTypeTextsJP = { "なし", "スコア", "体力", "判定" };
		/// <summary>
		/// Paired by position with _givenNames. IndexFromName loops over _givenNames.Length and
		/// reads both arrays at the same index, so the two arrays must stay the same length.
		/// </summary>
		private static readonly string[] _familyNames = { "高坂", "絢瀬", "南", "園田", "星空", "西木野", "東條", "小泉", "矢澤" };
		private static readonly string[] _givenNames = { "穂乃果", "絵里", "ことり", "海未", "凛", "真姫", "希", "花陽", "にこ" };

		/// <summary>
		/// 列挙値の名前（大文字小文字を区別しない）から列挙値を取得します。
		/// </summary>
		private static T ParseEnum<T>(string text)
		{
			// Surrounding whitespace is trimmed and case is ignored, so " smile" and "Smile" parse
			// alike. Unknown or empty text makes Enum.Parse throw instead of giving a default.
			return (T)Enum.Parse(typeof(T), text.Trim(), true);
		}

		#endregion
		#region Text to Enum

		/// <summary>
		/// 文字列からレア度を取得します。
		/// </summary>
		public static Rarity GetRarityFromChar(string text)
		{
			return ParseEnum<Rarity>(text);
		}

		/// <summary>
		/// 文字列からステータスの種類を取得します。
		/// </summary>
		public static StatusType GetStatusTypeFromText(string text)
		{
			return ParseEnum<StatusType>(text);
		}

		/// <summary>
		/// 文字列からスキルの発動条件を取得します。
		/// </summary>
		public static SkillRaiseType GetRaiseTypeFromText(string text)
		{
			return ParseEnum<SkillRaiseType>(text);
		}

		/// <summary>
		/// 文字列からスキルの効果の種類を取得します。
		/// </summary>
		public static SkillUpType GetSkillUpTypeFromText(string text)
		{
			return ParseEnum<SkillUpType>(text);
		}

		#endregion
		#region Enum to Text

		/// <summary>
		/// レア度の表示文字列（覚醒済みは「覚醒済みSR」など）を取得します。
		/// </summary>
		public static string GetRarityText(Rarity rarity)
		{
			string name = rarity.ToString();

			// A name made of Awaken plus a rest is shown as 覚醒済み plus that rest; any other name is
			// returned unchanged.
			return name.StartsWith("Awaken") ? "覚醒済み" + name.Substring("Awaken".Length) : name;
		}

		/// <summary>
		/// ステータスの種類の日本語名を取得します。
		/// </summary>
		public static string GetStatusTypeTextJP(StatusType type)
		{
			return _statusTypeTextsJP[(int)type];
		}

		/// <summary>
		/// スキルの効果の種類の日本語名を取得します。
		/// </summary>
		public static string GetSkillUpTypeTextJP(SkillUpType type)
		{
			return _skillUpTypeTextsJP[(int)type];
		}

		/// <summary>
		/// センタースキルの名前からセンタースキルを取得します。CenterSkill.CenterSkillName の逆です。
		/// </summary>
		public static CenterSkill GetCenterSkillFromTextJP(string text)
		{
			CenterSkill result = new CenterSkill();

			// The expected shape is source name, の, number, %分, target name, アップ. For example, in
			// "スマイルの9%分スマイルアップ" (length 15), of is 4 and percent is 6.
			int of = text.IndexOf("の");
			int percent = text.IndexOf("%分");

			// 「なし」など、名前の形をしていなければ効果なし
			if (of < 0 || percent < of || !text.EndsWith("アップ"))
			{
				return result;
			}

			result.SourceType = (StatusType)Array.IndexOf(_statusTypeTextsJP, text.Substring(0, of));
			// The digits between の and %分 are a percentage: in the example, Substring(5, 1) is
			// "9", which becomes 0.09. Non-numeric text makes Convert.ToDecimal throw.
			result.UpRatio = Convert.ToDecimal(text.Substring(of + 1, percent - of - 1)) / 100M;
			// Skips the two characters of %分 and drops the trailing アップ: in the example,
			// Substring(8, 15 - 6 - 2 - 3) gives "スマイル".
			string upText = text.Substring(percent + 2, text.Length - percent - 2 - "アップ".Length);
			result.UpType = (StatusType)Array.IndexOf(_statusTypeTextsJP, upText);

			return result;
		}

		/// <summary>
		/// メンバーの名前（フルネームまたは名）から画像のインデックスを取得します。該当しなければ -1 です。
		/// </summary>
		public static int IndexFromName(string name)
		{
			// Compares exactly with either the family-plus-given full name or the given name
			// alone, and returns the first index that matches.
			for (int i = 0; i < _givenNames.Length; i++)
			{
				if (name == _familyNames[i] + _givenNames[i] || name == _givenNames[i])
				{
					return i;
				}
			}

			return -1;
		}

		#endregion
	}
}
