using System.Windows.Forms;

namespace Jaltazo.GstarCAD.Managed
{
    /// <summary>
    /// Asks, before a mesh is made from the extracted features, whether it is smoothed: Yes, No, or
    /// Cancel to make none.
    /// </summary>
    public class MeshQ : Form
    {
        public MeshQ()
        {
            Text = "Convert to Mesh";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ClientSize = new System.Drawing.Size(270, 80);
            Controls.Add(new Label { Text = "Smooth the mesh?", Location = new System.Drawing.Point(12, 12), AutoSize = true });
            AddButton("&Yes", DialogResult.Yes, 12);
            AddButton("&No", DialogResult.No, 97);
            CancelButton = AddButton("Cancel", DialogResult.Cancel, 182);
        }

        private Button AddButton(string text, DialogResult result, int x)
        {
            Button button = new Button { Text = text, DialogResult = result, Location = new System.Drawing.Point(x, 45) };
            Controls.Add(button);
            return button;
        }
    }
}
