/*
 * Shows the application's message boxes with one shared caption: errors and warnings with an OK
 * button, and yes/no confirmations that return true only when Yes is chosen.
 */
using System.Windows.Forms;

namespace KantanGenogramCore
{
    /// <summary>
    /// メッセージ表示クラス
    /// </summary>
    static class Msgs
    {
        private const string Caption = "ジェノグラム";

        private static void ShowError(string text)
        {
            MessageBox.Show(text, Caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private static void ShowWarn(string text)
        {
            MessageBox.Show(text, Caption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        private static bool ShowConfirm(string text, MessageBoxIcon icon)
        {
            // Button2 makes No the default, so pressing Enter does not confirm a discard or an
            // exit.
            return MessageBox.Show(text, Caption, MessageBoxButtons.YesNo, icon, MessageBoxDefaultButton.Button2) == DialogResult.Yes;
        }

        /// <summary> ライセンス認証の確認に失敗した。 </summary>
        public static void ShowErrorCheckActivation()
        {
            // Tells the user to check the network connection and start the program again.
            ShowError("ライセンス認証の確認に失敗しました。\nネットワークの接続を確認してから、もう一度起動してください。");
        }

        /// <summary> ファイルを開けなかった。 </summary>
        public static void ShowErrorOpen()
        {
            // One message covers both a damaged file and a file that is not a genogram file.
            ShowError("ファイルを開けませんでした。\nファイルが壊れているか、ジェノグラムファイルではありません。");
        }

        /// <summary> ファイルの保存に失敗した。 </summary>
        public static void ShowErrorSave()
        {
            ShowError("ファイルの保存に失敗しました。");
        }

        /// <summary> 画像ファイルの保存に失敗した。 </summary>
        public static void ShowErrorImgSave()
        {
            ShowError("画像ファイルの保存に失敗しました。");
        }

        /// <summary> 印刷に失敗した。 </summary>
        public static void ShowErrorPrint()
        {
            ShowError("印刷に失敗しました。\nプリンターの設定を確認してください。");
        }

        /// <summary> キャンバスが空のため画像を保存できない。 </summary>
        public static void ShowWarnImgEmpty()
        {
            // The three empty-canvas warnings differ only in the action they name: saving,
            // printing or copying the image.
            ShowWarn("キャンバスに何もないため、画像を保存できません。");
        }

        /// <summary> キャンバスが空のため印刷できない。 </summary>
        public static void ShowWarnPrintEmpty()
        {
            ShowWarn("キャンバスに何もないため、印刷できません。");
        }

        /// <summary> キャンバスが空のため画像をコピーできない。 </summary>
        public static void ShowWarnCopyEmpty()
        {
            ShowWarn("キャンバスに何もないため、画像をコピーできません。");
        }

        /// <summary> 新規作成の確認。 </summary>
        /// <returns>True:新規作成する</returns>
        public static bool ShowConfirmDiscard()
        {
            // Uses the Question icon for the plain confirmation; the unsaved-changes variants use
            // the Warning icon instead.
            return ShowConfirm("新しいジェノグラムを作成しますか？", MessageBoxIcon.Question);
        }

        /// <summary> 編集中の内容を破棄して新規作成する確認。 </summary>
        /// <returns>True:破棄して新規作成する</returns>
        public static bool ShowConfirmDiscardNew()
        {
            // Used when edits are unsaved; the text says the content will be discarded before a
            // new genogram is created.
            return ShowConfirm("編集中の内容は保存されていません。\n内容を破棄して、新しいジェノグラムを作成しますか？", MessageBoxIcon.Warning);
        }

        /// <summary> 終了の確認。 </summary>
        /// <returns>True:終了する</returns>
        public static bool ShowConfirmExit()
        {
            return ShowConfirm("終了しますか？", MessageBoxIcon.Question);
        }

        /// <summary> 編集中の内容を破棄して終了する確認。 </summary>
        /// <returns>True:破棄して終了する</returns>
        public static bool ShowConfirmDiscardExit()
        {
            // Same as ShowConfirmExit, but warns that the unsaved content will be lost.
            return ShowConfirm("編集中の内容は保存されていません。\n内容を破棄して終了しますか？", MessageBoxIcon.Warning);
        }
    }
}
