using System;

namespace SchoolIdolFestivalSimulator.Main {
    /// <summary>
    /// ユーザーキャンセルで起きた例外イベント
    /// </summary>
    public class EUserCancelledExecption : Exception {
        /// <summary>コンストラクター</summary>
        public EUserCancelledExecption() : base() { }

        /// <summary>コンストラクター</summary>
        /// <param name="message">メッセージ</param>
        public EUserCancelledExecption(string message) : base(message) { }

        /// <summary>コンストラクター</summary>
        /// <param name="message">メッセージ</param>
        /// <param name="innerExecption">内部例外情報</param>
        public EUserCancelledExecption(string message, Exception innerExecption) : base(message, innerExecption) { }
    }
}
