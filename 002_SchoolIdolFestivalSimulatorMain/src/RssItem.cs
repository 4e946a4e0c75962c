/*
 * Holds one RSS entry about a release. Setting Title strips a fixed prefix and splits the rest
 * into four version integers. ReleaseNo takes the last path segment of the link. PubDate parses a
 * date string from fixed character positions and shifts it by nine hours. The other internal
 * fields are assigned directly, with no parsing.
 */
using System;

namespace SchoolIdolFestivalSimulator.Main {
    /// <summary>
    /// RSS情報1項目分のデータ
    /// </summary>
    public class RssItem {
        /// <summary>
        /// アプリケーションのタイトルに付与する固定文字列
        /// </summary>
        private readonly string VersionPrefix = "scfes-simulator - ";

        /// <summary>
        /// 返却元がintなので、わざわざconvertしない
        /// </summary>
        private int _verMajor;
        /// <summary>
        /// These stay 0 until Title is set to a parsable value.
        /// </summary>
        private int _verMinor;
        private int _verRelease;
        private int _verBuild;

        /// <summary>
        /// Viewのバージョンメジャー
        /// </summary>
        public int VerMajor { get { return _verMajor; } }
        /// <summary>
        /// Viewのバージョンマイナー
        /// </summary>
        public int VerMinor { get { return _verMinor; } }
        /// <summary>
        /// Viewのバージョンリリース
        /// </summary>
        public int VerRelease { get { return _verRelease; } }
        /// <summary>
        /// Viewのバージョンビルド
        /// </summary>
        public int VerBuild { get { return _verBuild; } }
        /// <summary>
        /// バージョン文字列がほしいときに使ってください
        /// </summary>
        public string VersionString { get { return _versionString; } }

        /// <summary>タイトル</summary>
        internal string _title = string.Empty;
        /// <summary>
        /// バージョン判定検索をしやすくするための判定用文字列
        /// </summary>
        private string _versionString = string.Empty;

        /// <summary>
        /// タイトル。バージョン情報と同じです。
        /// </summary>
        public string Title {
            get { return _title; }
            set {
                _title = value;
                // The value must not be null, since Replace is called on it. The prefix is removed
                // wherever it occurs, not only at the start.
                _versionString = value.Replace(VersionPrefix, string.Empty);
                string[] version = _versionString.Split('.');
                // Parts are converted in order. If one part is missing or not numeric, the parts
                // before it keep their new values, it and the later fields keep their previous
                // values, and the exception is discarded.
                try {
                    _verMajor = Convert.ToInt32(version[0]);
                    _verMinor = Convert.ToInt32(version[1]);
                    _verRelease = Convert.ToInt32(version[2]);
                    _verBuild = Convert.ToInt32(version[3]);
                }
                catch {
                }
            }
        }

        /// <summary>
        /// ページ情報から、該当のリリースページ番号を取り出す
        /// </summary>
        public string ReleaseNo {
            get {
                // With a link like "a/b/123" this gives "123". A trailing slash makes the result
                // an empty string.
                string[] nos = _link.Split('/');
                return nos[nos.Length - 1];
            }
        }
        /// <summary>リンク</summary>
        internal string _link = string.Empty;
        /// <summary>リンク文字列。リリースページのURL。</summary>
        public string Link { get { return _link; } }
        /// <summary>GUID</summary>
        internal string _guid = string.Empty;
        /// <summary>
        /// エントリーのユニークな文字列みたいです。
        /// 　要するにバージョン文字列。
        /// </summary>
        public string Guid { get { return _guid; } }
        /// <summary>作者</summary>
        internal string _creator = string.Empty;
        /// <summary>
        /// 作者。
        /// </summary>
        public string Creator { get { return _creator; } }
        /// <summary>公開日時</summary>
        internal string _pubDate = string.Empty;
        /// <summary>説明文</summary>
        internal string _description = string.Empty;
        /// <summary>
        /// 説明文。
        /// </summary>
        public string Description { get { return _description; } }

        /// <summary>
        /// 英語の月を数値に置き換え。
        /// 　自力でやると非常に面倒なので。
        /// </summary>
        /// <param name="s">英語の月の略語。まんまAPRなら4！</param>
        /// <returns>月のintデータ</returns>
        private int GetMonth(string s) {
            // Lower-casing makes the match case-insensitive, so "APR" and "Apr" both give 4.
            switch (s.ToLower()) {
                case "jan": return 1;
                case "feb": return 2;
                case "mar": return 3;
                case "apr": return 4;
                case "may": return 5;
                case "jun": return 6;
                case "jul": return 7;
                case "aug": return 8;
                case "sep": return 9;
                case "oct": return 10;
                case "nov": return 11;
                case "dec": return 12;
                // Any unrecognised text is treated as January.
                default: return 1;
            }
        }

        /// <summary>
        /// 例の謎文字列をDateTime型に直す
        /// 　年月日 時分秒
        /// 　という意味不明の文字列なので、フォーマットを変換
        /// 　年月日 と 時分秒、月の英名、を取り出す
        /// </summary>
        /// <param name="s">Description内に存在する日時文字列</param>
        /// <returns>日時データ</returns>
        private DateTime GetDateTime(string s) {
            // Fixed offsets: day at 5–6, month abbreviation at 8–10, year at 12–15, hour at 17–18,
            // minute at 20–21, second at 23–24. A shorter string throws from Substring.
            string day = s.Substring(5, 2);
            string month = GetMonth(s.Substring(8, 3)).ToString("00");
            string year = s.Substring(12, 4);
            string hour = s.Substring(17, 2);
            string minute = s.Substring(20, 2);
            string second = s.Substring(23, 2);
            // The parts are rebuilt as "yyyyMMdd HHmmss" so ParseExact reads them in one fixed
            // layout. A non-numeric or out-of-range part makes it throw.
            return DateTime.ParseExact(year + month + day + " " +
                                        hour + minute + second, "yyyyMMdd HHmmss", null);
        }

        /// <summary>
        /// なぜかGMTが指定されるので
        /// 日本時間に合わせて9時間進めて返します
        /// </summary>
        public DateTime PubDate { get { return this.GetDateTime(this._pubDate).AddHours(9d); } }
    }
}
