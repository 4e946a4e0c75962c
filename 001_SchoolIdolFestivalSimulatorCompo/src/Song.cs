/*
 * Holds one song's figures and splits its icons into five combo groups for score calculation.
 * InitIconDistribution must run after TotalIconCount and LongIconCount are set, because the
 * per-group counts returned by ShortIconCountByIndex and LongIconCountByIndex are filled only
 * there. ComboRatio gives each group's multiplier, using the same index. Load builds songs from a
 * tab-separated file laid out in SongColumn order.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Globalization;

#endregion

namespace SchoolIdolFestivalSimulator.Components
{
	/// <summary>
	/// 楽曲のデータです。
	/// </summary>
	public class Song
	{
		#region private

		/// <summary>
		/// 各アイコングループの最初のコンボ数 - 1（1～50, 51～100, 101～200, 201～400, 401～）です。
		/// </summary>
		private static readonly int[] _comboStarts = { 0, 50, 100, 200, 400 };
		/// <summary>
		/// Multiplier for each group in _comboStarts, at the same index; valid indices are 0 to 4.
		/// </summary>
		private static readonly decimal[] _comboRatios = { 1.00M, 1.10M, 1.15M, 1.20M, 1.25M };

		private int[] _shortIconCounts = new int[5];
		private int[] _longIconCounts = new int[5];

		#endregion
		#region public

		/// <summary>
		/// 曲名を取得、設定します。
		/// </summary>
		public string Name { get; set; }

		/// <summary>
		/// 難易度を取得、設定します。
		/// </summary>
		public SongDifficulty Difficulty { get; set; }

		/// <summary>
		/// 全アイコン数を取得、設定します。
		/// </summary>
		public int TotalIconCount { get; set; }

		/// <summary>
		/// ロングアイコン数を取得、設定します。
		/// </summary>
		public int LongIconCount { get; set; }

		/// <summary>
		/// 曲の秒数を取得、設定します。
		/// </summary>
		public int Seconds { get; set; }

		/// <summary>
		/// 楽曲の種類（属性）を取得、設定します。
		/// </summary>
		public StatusType SongType { get; set; }

		/// <summary>
		/// PERFECTで叩くアイコンの割合を取得、設定します。0.9 は 90% です。
		/// </summary>
		public decimal PerfectRatio { get; set; }

		/// <summary>
		/// フルコンボを前提に、全アイコンをコンボ数の5つのグループに分け、ロングアイコンを曲全体に均等に配分します。
		/// </summary>
		public void InitIconDistribution()
		{
			for (int i = 0; i < _comboStarts.Length; i++)
			{
				// Group bounds are clipped to the total, so groups past the song's end are empty.
				// For example, 450 icons give groups of 50, 50, 100, 200 and 50.
				int start = Math.Min(_comboStarts[i], TotalIconCount);
				int end = (i + 1 < _comboStarts.Length) ? Math.Min(_comboStarts[i + 1], TotalIconCount) : TotalIconCount;

				// An empty song would otherwise divide by zero.
				if (TotalIconCount == 0)
				{
					_longIconCounts[i] = 0;
				}
				else
				{
					// Each group gets the difference of the cumulative integer shares, so the
					// rounded counts always add up to LongIconCount. With 450 icons and 45 long
					// ones, the cumulative shares are 5, 10, 20, 40 and 45, giving groups of 5, 5,
					// 10, 20 and 5.
					_longIconCounts[i] = LongIconCount * end / TotalIconCount - LongIconCount * start / TotalIconCount;
				}
				// Short icons are whatever remains of the group.
				_shortIconCounts[i] = end - start - _longIconCounts[i];
			}
		}

		/// <summary>
		/// グループの通常アイコン数を取得します。
		/// </summary>
		public int ShortIconCountByIndex(int index)
		{
			return _shortIconCounts[index];
		}

		/// <summary>
		/// グループのロングアイコン数を取得します。
		/// </summary>
		public int LongIconCountByIndex(int index)
		{
			return _longIconCounts[index];
		}

		/// <summary>
		/// グループのコンボ倍率を取得します。
		/// </summary>
		public decimal ComboRatio(int index)
		{
			return _comboRatios[index];
		}

		/// <summary>
		/// 楽曲のファイル（1行1曲、SongColumn 順のタブ区切り）を読み込みます。
		/// </summary>
		public static List<Song> Load(string fileName)
		{
			List<Song> result = new List<Song>();

			foreach (string line in FileEncoding.ReadAllLines(fileName))
			{
				// Blank and whitespace-only lines are skipped.
				if (line.Trim().Length == 0)
				{
					continue;
				}

				string[] c = line.Split('\t');
				Song song = new Song();
				song.Name = c[(int)SongColumn.Name];
				// Parsed case-insensitively but not trimmed, unlike the ConvUtil helpers.
				song.Difficulty = (SongDifficulty)Enum.Parse(typeof(SongDifficulty), c[(int)SongColumn.Difficulty], true);
				song.TotalIconCount = int.Parse(c[(int)SongColumn.TotalIconCount], CultureInfo.InvariantCulture);
				song.LongIconCount = int.Parse(c[(int)SongColumn.LongIconCount], CultureInfo.InvariantCulture);
				song.Seconds = int.Parse(c[(int)SongColumn.Seconds], CultureInfo.InvariantCulture);
				song.SongType = ConvUtil.GetStatusTypeFromText(c[(int)SongColumn.SongType]);
				// PerfectRatio is not read from the file and stays 0 until set.
				// InitIconDistribution is not called here either, so the caller must call it
				// before using the group counts.
				result.Add(song);
			}

			return result;
		}

		#endregion
	}
}
