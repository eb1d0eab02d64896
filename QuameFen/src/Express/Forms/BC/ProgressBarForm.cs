using System.Windows.Forms;

namespace Express.Forms.BC
{
    /// <summary>
    /// Small window with one progress bar, shown while a long job runs: built with the number of
    /// steps, moved forward step by step through SetProgress, closed by the caller when the job ends.
    /// </summary>
    public class ProgressBarForm : Form
    {
        private ProgressBar progressBar1;

        public ProgressBarForm(int b_so_buoc)
        {
            progressBar1 = new ProgressBar();
            progressBar1.Minimum = 0;
            progressBar1.Maximum = b_so_buoc;
            progressBar1.Dock = DockStyle.Fill;
            Controls.Add(progressBar1);
            ClientSize = new System.Drawing.Size(360, 28);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Đang xử lý";
        }

        /// <summary>
        /// Moves the bar to the given step, kept within the bar's range.
        /// </summary>
        public void SetProgress(int b_buoc)
        {
            progressBar1.Value = System.Math.Max(progressBar1.Minimum, System.Math.Min(progressBar1.Maximum, b_buoc));
        }
    }
}
