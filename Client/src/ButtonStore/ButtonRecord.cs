using System.Windows.Media.Imaging;

namespace ButtonStore
{
    /// <summary>
    /// One of the six on-screen buttons of the project: a row of the Buttons table, picked by ButtonID.
    /// </summary>
    public class ButtonRecord : Client.ProjectRecord
    {
        public ButtonRecord() : base("Buttons", "ButtonID")
        {
        }

        public int ButtonID { get; set; }
        public BitmapImage Picture { get; set; }
        public bool Visible { get; set; }
        public int Left { get; set; }
        public int Top { get; set; }
        public double Opacity { get; set; }

        /// <summary>The index of the button's animation style, as in the animation combo boxes.</summary>
        public int Animation { get; set; }

        public void SetButtonType(int buttonID)
        {
            ButtonID = buttonID;
        }

        /// <summary>Reads the stored button of ButtonID; false when there is none.</summary>
        public bool GetParamFromDB()
        {
            return Read();
        }

        public int GetAnimationIndex()
        {
            return Animation;
        }

        public void SetAnimation(int index)
        {
            Animation = index;
        }

        public void Insert()
        {
            Write();
        }

        /// <summary>Removes the stored rows of all buttons.</summary>
        public void Delete()
        {
            Clear();
        }
    }
}
