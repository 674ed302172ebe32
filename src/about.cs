/*
 * Shows the about box; its label and layout come from InitializeComponent.
 */
namespace FileReAID
{
    public partial class about : System.Windows.Forms.Form
    {
        public about()
        {
            InitializeComponent();
        }
    }
}
