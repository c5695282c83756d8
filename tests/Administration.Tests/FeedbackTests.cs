/*
 * Checks the feedback panel. It covers submitting problem reports and suggestions with or without
 * screenshots, and the history list built from them. It also covers the refusals when nobody is
 * logged in or the content is empty. LogIn seeds a user in the backend and logs in through the
 * window, so submissions are filed under that user id in Ui.Backend.Feedback. Screenshots are
 * blank bitmaps saved as PNG and loaded back, and their widths identify them in the stored bytes.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Administration.Forms.Feedback;
using Administration.helper;
using Backend;
using Xunit;

namespace Administration.Tests
{
    public class FeedbackTests
    {
        /// <summary>
        /// The width is part of the file name, so the two screenshots of one test use separate
        /// files. Image.FromFile keeps the file locked while the image is alive.
        /// </summary>
        static Image Screenshot(int width, int height)
        {
            string path = Path.Combine(Path.GetTempPath(), "screenshot" + width + ".png");
            using (var bitmap = new Bitmap(width, height))
                bitmap.Save(path, ImageFormat.Png);
            return Image.FromFile(path);
        }

        static void LogIn(MainWindow window, string phone, string userId)
        {
            Ui.Backend.Users[phone] = new User { UserId = userId, Password = "secret1" };
            Ui.Type(window, "txtLoginPhone", phone);
            Ui.Type(window, "txtLoginPassword", "secret1");
            Ui.Click(window, "btnLogin");
            Assert.Equal(language.SuccessfulLogin, Ui.LastTip());
        }

        static void Submit(MainWindow window, string content)
        {
            Ui.Type(window, "FeedbackInformation", content);
            Ui.Type(window, "txtContactInformation", "13700000010");
            Ui.Click(window, "btnSubmission");
        }

        [Fact]
        public void SubmitBothTypesWithScreenshotsThenSeeTheHistory()
        {
            Ui.Run(window =>
            {
                LogIn(window, "13700000011", "911");
                Ui.Click(window, "btnFeedback");
                Ui.Find<PictureBox>(window, "pictureBox1").Image = Screenshot(20, 10);
                Ui.Find<PictureBox>(window, "pictureBox2").Image = Screenshot(30, 15);
                Submit(window, "打印机卡纸");
                Assert.Equal(language.SuccessfulSubmission, Ui.LastTip());
                // Checking the suggestions box changes the type of the next submission. The stored
                // types are expected as 1 for the first submission, then 2.
                Ui.Find<CheckBox>(window, "cbxFunctionalSuggestions").Checked = true;
                Ui.Find<PictureBox>(window, "pictureBox1").Image = null;
                Ui.Find<PictureBox>(window, "pictureBox2").Image = null;
                Submit(window, "希望支持蓝牙");
                Assert.Equal(language.SuccessfulSubmission, Ui.LastTip());

                var stored = Ui.Backend.Feedback["911"];
                Assert.Equal(new[] { 1, 2 }, stored.Select(f => f.Type));
                // Decodes each stored image's bytes back into a bitmap and compares widths. This
                // also checks the order: 20 from pictureBox1, then 30 from pictureBox2.
                Assert.Equal(new[] { 20, 30 }, stored[0].Images.Select(b => new Bitmap(new MemoryStream(b)).Width));
                Assert.Empty(stored[1].Images);

                Ui.Click(window, "btnFeedbackHistory");
                // The texts of each history row's child controls are joined with |. A row can then
                // be matched by its type label at the start and by its content between separators.
                var texts = Ui.Find<FlowLayoutPanel>(window, "flowLayoutPanel").Controls.Cast<Control>()
                    .Select(row => string.Join("|", row.Controls.Cast<Control>().Select(l => l.Text))).ToList();
                Assert.Equal(2, texts.Count);
                Assert.StartsWith("异常问题|", texts[0]);
                Assert.Contains("|打印机卡纸|", texts[0]);
                Assert.StartsWith("功能建议|", texts[1]);
                Assert.Contains("|希望支持蓝牙|", texts[1]);
            });
        }

        [Fact]
        public void FeedbackNeedsALoginAndContent()
        {
            Ui.Run(window =>
            {
                // Empties the shared user id so both feedback actions must ask for a login first.
                Public.userId = "";
                Ui.Click(window, "btnFeedback");
                Submit(window, "内容");
                Assert.Equal("请先登录账号", Ui.LastTip());
                Ui.Click(window, "btnFeedbackHistory");
                Assert.Equal("请先登录账号", Ui.LastTip());

                LogIn(window, "13700000012", "912");
                Ui.Click(window, "btnFeedback");
                Submit(window, "");
                Assert.Equal(language.FeedbackContentRequired, Ui.LastTip());

                // Calls Upload directly with Ui.NoServer and expects false with an empty reply.
                var form = new FormShowFeedback();
                form.Show();
                Assert.False(form.Upload(Ui.NoServer, out string reply));
                Assert.Equal("", reply);
            });
        }
    }
}
