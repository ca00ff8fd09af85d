/*
 * A GroupBox that places two 14x14 controls at its top-right corner: a button that switches the
 * box between its expanded height and a fixed collapsed height, and an image that starts a drag of
 * the whole box. Both controls are built in the constructor and repositioned on every Paint, so
 * they follow the right edge after a resize. The Collapsed setter and the button click both go
 * through one private method. That method saves the expanded height, swaps the button image and
 * raises CollapsedChanged only when the state actually changes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace CyriZo.TORVITIA.Base.WinForms
{
    public class CollapsibleGroupBox : GroupBox
    {
        #region Event(s)

        public event EventHandler CollapsedChanged;

        #endregion

        #region Field(s)

        private Button btnCollapse;
        private PictureBox picMove;
        private IContainer components;
        /// <summary>
        /// Checked when the drag starts, so turning it off takes effect on the next mouse press.
        /// </summary>
        private bool _movable = true;
        /// <summary>
        /// Read only at the moment of collapsing, so a change made while collapsed applies from the
        /// next collapse.
        /// </summary>
        private int _collapsedHeight = 20;
        private bool _collapsed;
        /// <summary>
        /// Stored on each collapse and restored on expand; the box starts expanded, so an expand
        /// always follows a collapse that filled this.
        /// </summary>
        private int _heightAnt;

        #endregion


        #region Property(ies)

        public bool Collapsed
        {
            get
            {
                return _collapsed;
            }
            set
            {
                // Assigning the current value does nothing: no resize and no event.
                collapse(value);
            }
        }

        public bool Movable
        {
            get
            {
                return _movable;
            }
            set
            {
                _movable = value;
            }
        }

        public int CollapsedHeight
        {
            get
            {
                return _collapsedHeight;
            }
            set
            {
                _collapsedHeight = value;
            }
        }

        #endregion

        #region Method(s)

        public CollapsibleGroupBox()
        {
            InitializeComponent();

            initializeCustom();

            // Hooked after the child controls exist, because the handler reads their widths.
            Paint += new PaintEventHandler(CollapsibleGroupBox_Paint);
        }

        private void initializeCustom()
        {
            SuspendLayout();

            btnCollapse = new Button();
            btnCollapse.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            btnCollapse.BackgroundImage = Properties.Resources.toggle_minus;
            btnCollapse.BackgroundImageLayout = ImageLayout.Center;
            btnCollapse.FlatAppearance.BorderSize = 0;
            btnCollapse.FlatStyle = FlatStyle.Flat;
            btnCollapse.Name = "btnCollapse";
            btnCollapse.Size = new System.Drawing.Size(14, 14);
            btnCollapse.UseVisualStyleBackColor = true;
            btnCollapse.Click += new EventHandler(btnCollapse_Click);
            Controls.Add(btnCollapse);

            picMove = new PictureBox();
            ((ISupportInitialize)(picMove)).BeginInit();
            picMove.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            picMove.Cursor = Cursors.SizeAll;
            picMove.Image = Properties.Resources.move_small;
            picMove.Name = "picMove";
            picMove.Size = new System.Drawing.Size(14, 14);
            picMove.TabIndex = 0;
            picMove.TabStop = false;
            picMove.MouseDown += new MouseEventHandler(picMove_MouseDown);
            ((ISupportInitialize)(picMove)).EndInit();
            Controls.Add(picMove);

            ResumeLayout(false);
        }

        private void CollapsibleGroupBox_Paint(object sender, PaintEventArgs e)
        {
            // Example: at width 200 the button's Left becomes 186 and the move image's Left
            // becomes 172.
            btnCollapse.Left = this.Width - btnCollapse.Width;
            picMove.Left = btnCollapse.Left - picMove.Width;
        }

        private void btnCollapse_Click(object sender, EventArgs e)
        {
            try
            {
                // Exceptions here, including any thrown by CollapsedChanged handlers, are shown in
                // a message box instead of leaving the click handler.
                collapse(!_collapsed);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void picMove_MouseDown(object sender, MouseEventArgs e)
        {
            if (_movable)
            {
                // Passes the group box itself as the drag data; the box does not move itself, so a
                // drop target must handle the Move.
                DoDragDrop(this, DragDropEffects.Move);
            }
        }

        private void collapse(bool setCollapsed)
        {
            if (_collapsed != setCollapsed)
            {
                _collapsed = setCollapsed;

                if (_collapsed)
                {
                    // Example: a box of height 150 shrinks to 20 and 150 is kept, so expanding
                    // sets it back to 150.
                    _heightAnt = this.Height;
                    this.Height = _collapsedHeight;
                    btnCollapse.BackgroundImage = Properties.Resources.toggle_plus;
                }
                else
                {
                    this.Height = _heightAnt;
                    btnCollapse.BackgroundImage = Properties.Resources.toggle_minus;
                }

                // Raised after the height and image are updated, so handlers see the new state.
                if (CollapsedChanged != null)
                {
                    CollapsedChanged(this, EventArgs.Empty);
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            SuspendLayout();
            ResumeLayout(false);
        }

        #endregion
    }
}
