namespace SchoolIdolFestivalSimulator.Components
{
	/// <summary>
	/// コンポーネントで利用される環境定数郡
	/// </summary>
	public class Consts
	{
		/// <summary>
		/// All members are static. The public constructor creates an instance that holds no state.
		/// </summary>
		public Consts()
		{
		}

		/// <summary>
		/// チケットの送信先です。
		/// </summary>
		public static readonly string TicketUrl = "http://project.example/ticket/newticket.php?group_id=9355";

		/// <summary>
		/// ダウンロード先です。
		/// </summary>
		public static readonly string DownloadUrl = "http://project.example/frs/redir.php?m=jaist&f=/scfes-simulator/";

		/// <summary>
		/// Wikiの使い方のページです。
		/// </summary>
		public static readonly string WikiUrl = "http://project.example/projects/scfes-simulator/wiki/%E4%BD%BF%E3%81%84%E6%96%B9";

		/// <summary>
		/// 他人のメンバーデータを検索、入手するURLです。
		/// </summary>
		public static readonly string SearchMemberUrl = "http://simulator.example/cgi-bin/member.php?id=";

		/// <summary>
		/// セットアップファイル名です。
		/// </summary>
		public static readonly string SetupExeName = "setup.exe";

		/// <summary>
		/// The project's release RSS feed.
		/// </summary>
		public static readonly string RssUri = "http://project.example/projects/scfes-simulator/releases/rss";

		/// <summary>
		/// unit{0}.txt
		/// 0 : 1,2,3
		/// </summary>
		public static readonly string UnitFileName = "unit{0}.txt";

		/// <summary>
		/// song.txt
		/// </summary>
		public static readonly string SongFileName = "song.txt";

		/// <summary>
		/// すべてのメンバーのファイル名です。
		/// </summary>
		public static readonly string AllMembersFileName = "AllMembers.txt";

		/// <summary>
		/// config.txt
		/// </summary>
		public static readonly string ConfigFileName = "config.txt";
	}
}
