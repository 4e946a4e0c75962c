using System;

namespace SchoolIdolFestivalSimulator.Components
{
    /// <summary>
    /// データのダウンロードに失敗した際に発生する例外です
    /// </summary>
    public class EDownloadFailedException : Exception
    {
        /// <summary>
        /// EDownloadFailedException クラスの新しいインスタンスを初期化します
        /// </summary>
        public EDownloadFailedException()
        {
        }

        /// <summary>
        /// エラーメッセージを指定して EDownloadFailedException クラスの新しいインスタンスを初期化します
        /// </summary>
        /// <param name="message">例外的状態を説明するメッセージ</param>
        public EDownloadFailedException(string message)
            : base(message)
        {
        }
    }
}
