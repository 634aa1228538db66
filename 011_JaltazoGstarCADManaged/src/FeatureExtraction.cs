/*
 * Edits the feature-extraction parameters held by the native layer, and starts plane-based editing
 * commands in the host CAD. On load it reads the current and default parameters from the native
 * side and shows them on three step sliders (metres, decimetres, centimetres), a tolerance slider
 * and a keep-vertical box. Edits are written back through Apply. Find Plane, Scale, Rotate and
 * Push Pull are toggle buttons kept exclusive by PushButton, and each sends its command string.
 * Closing the form releases the native feature state.
 */
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Jaltazo.Common;
using Jaltazo.Common.Generics;
using Jaltazo.Common.GUI.WinForms;
using Jaltazo.Common.Log;
using Jaltazo.Common.Win32;
using Jaltazo.GstarCAD.Managed.Properties;

namespace Jaltazo.GstarCAD.Managed
{
    public class FeatureExtraction : BaseForm
    {
        /// <summary>
        /// Native IsAlive result as last seen; ResetDefaults(true) compares against it to detect a
        /// change and reset everything.
        /// </summary>
        private bool lastAlive;
        /// <summary>
        /// Filled by GetFeatureExtractionParams and passed back unchanged by every Apply; nothing
        /// on the form edits it.
        /// </summary>
        private int autodetect = 0;
        /// <summary>
        /// Default step parts cached by ResetDefaults and restored by ResetAll.
        /// </summary>
        private int defstepcm;
        private int defstepm;
        private int defstepdcm;
      public FeatureExtraction()
        {              
            InitializeComponent();
        }
 
        /// <summary>
        /// Localized texts are set before the try block. Any exception inside it is only logged,
        /// which leaves the remaining setup steps undone.
        /// </summary>
        private void FeatureExtraction_Load( object sender, EventArgs e )
        {            
            Text = Localization.Instance.GetString( 1173 );
            buttonReset.Text = Localization.Instance.GetString( 1174 );
            groupBox1.Text = Localization.Instance.GetString(650);
            labelStep.Text = Localization.Instance.GetString( 651 ); 
            label1.Text = Localization.Instance.GetString( 645 );
            checkBoxKeepV.Text = Localization.Instance.GetString( 1175 );
            toolTip1.SetToolTip( buttonConverttoMesh, Localization.Instance.GetString( 1176 ) );
            toolTip1.SetToolTip( buttonPushPull, Localization.Instance.GetString( 1177 ) );
            toolTip1.SetToolTip( buttonRotate, Localization.Instance.GetString( 742 ) );
            toolTip1.SetToolTip( buttonScale, Localization.Instance.GetString( 331 ) );
            toolTip1.SetToolTip( buttonFindPlane, Localization.Instance.GetString( 1178 ) );

            try
            {
                // Ranges must be set before SetStep and setTolerance assign values, because
                // TrackBar.Value throws when outside Minimum..Maximum.
                trackBarTolerance.Minimum = 1;
                trackBarTolerance.Maximum = 100;

                trackBarM.Minimum = 0;
                trackBarM.Maximum = 10;

                trackBarDM.Minimum = 0;
                trackBarDM.Maximum = 10;

                trackBarCM.Minimum = 1;
                trackBarCM.Maximum = 10;

                lastAlive = JaltazoNative.Instance.IsAlive.Invoke( ) == 1;

                int stepCentimeters = 0;
                int stepDecimeters = 0;
                int stepMeters = 0;
                int tolerance = 0;
                int keepVert = 0;

                autodetect = 0;

                // Native code fills each value by ref; the zeros above remain if it writes
                // nothing.
                JaltazoNative.Instance.GetFeatureExtractionParams.Invoke( ref stepMeters, ref stepDecimeters, ref stepCentimeters, ref tolerance, ref keepVert, ref autodetect );

                // With false it only caches the defaults, with no alive check and no reset.
                ResetDefaults( false );

                // Hidden until EnablePlaneDependantControls finds a plane.
                buttonConverttoMesh.Visible = false;
                setTolerance( tolerance );
                SetStep( stepMeters, stepDecimeters, stepCentimeters, keepVert );
                EnablePlaneDependantControls( );
                // Follows the Find Plane button's current state: checked sends the find command,
                // unchecked cancels the active native operation.
                ApplyFindPlane( );
            }
            catch ( Exception exception )
            {
                Logger<ExceptionLogger>.Instance.Log( exception.ToString( ) );
            }
        }
        /// <summary>
        /// Scale, Rotate, Push Pull and the mesh button follow whether the native side reports a
        /// plane (FE_PlaneExist == 1). Find Plane is re-enabled in every case.
        /// </summary>
        public void EnablePlaneDependantControls( )
        {
            this.PerformSafely(
                 ( ) =>
                 {
                     Focus( );

                     bool on = NativeAPI.Instance.FE_PlaneExist( ) == 1;

                     buttonConverttoMesh.Visible = on;
                     buttonScale.Enabled = on;
                     buttonRotate.Enabled = on;
                     buttonPushPull.Enabled = on;
                     buttonFindPlane.Enabled = true;
                 } );
        }
        /// <summary>
        /// Metres are clamped to the slider maximum of 10. RecalculateStep runs before the values
        /// are assigned so trackBarCM's minimum already matches the new metres and decimetres.
        /// </summary>
        private void SetStep( int meter, int decimeter, int centimeters, int vert )
        {
            if ( meter > 10 )
            {
                meter = 10;
            }
            RecalculateStep( ref centimeters, decimeter, meter );
            trackBarM.Value = meter;
            trackBarCM.Value = centimeters;
            trackBarDM.Value = decimeter;
            checkBoxKeepV.Checked = vert == 1;

        }
        private void setTolerance( int tolerance )
        {
            trackBarTolerance.Value = tolerance;
        }

        /// <summary>
        /// Centimetres may reach 0 only while metres or decimetres is nonzero, which keeps the step
        /// above zero. If the slider is forced up, the ref value is bumped too. Example: 1 m, 2 dm,
        /// 5 cm gives 1 + 0.2 + 0.05 = 1.25, shown as "&lt;label&gt;: 1.25 m".
        /// </summary>
        private void RecalculateStep( ref int centimeters, int decimeters, int meters )
        {
            if ( meters > 0 || decimeters > 0 )
            {
                trackBarCM.Minimum = 0;
            }
            else
            {
                trackBarCM.Minimum = 1;
                if ( trackBarCM.Value == 0 )
                {
                    trackBarCM.Value = 1;
                    centimeters = 1;
                }
            }

            double step = meters + ( ( double ) decimeters / 10 ) + ( ( double ) centimeters / 100 );
            labelStep.Text = Localization.Instance.GetString( 651 ) + ": " + step.ToString( "0.00" ) + " m";
        }

        /// <summary>
        /// Restores the cached default step, clears keep-vertical and sets tolerance to 10, then
        /// pushes the values to native via Apply.
        /// </summary>
        private void ResetAll()
        {
            SetStep( defstepm, defstepdcm, defstepcm, 0 );
            trackBarTolerance.Value = 10;
            Apply( );
        }
        /// <summary>
        /// The defaults are always re-read. With refresh true, everything is reset only when the
        /// native alive state differs from lastAlive; lastAlive is updated first.
        /// </summary>
        private void ResetDefaults( bool refresh )
        {
            int meters = 0;
            int decimeters = 0;
            int centimeters = 0;
            JaltazoNative.Instance.GetDefaultFeatureExtractionParams.Invoke( ref meters, ref decimeters, ref centimeters );

            defstepcm = centimeters;
            defstepm = meters;
            defstepdcm = decimeters;

            if ( refresh )
            {
                if ( lastAlive != ( JaltazoNative.Instance.IsAlive.Invoke( ) == 1 ) )
                {
                    lastAlive = JaltazoNative.Instance.IsAlive.Invoke( ) == 1;
                    ResetAll( );
                }
            }
        }

        #region " Events "

        /// <summary>
        /// Exceptions from the reset are logged rather than left to escape the click handler.
        /// </summary>
        private void buttonReset_Click( object sender, EventArgs e )
        {
            try
            {
                ResetAll( );
            }
            catch ( Exception exception )
            {
                Logger<ExceptionLogger>.Instance.Log( exception.ToString( ) );
            }
        }
        /// <summary>
        /// These CheckedChanged handlers run on user clicks. PushButton detaches them while it sets
        /// Checked, so its own changes do not re-enter here.
        /// </summary>
        private void buttonFindPlane_CheckedChanged( object sender, EventArgs e )
        {
            ApplyFindPlane();
        }
        private void buttonRotate_CheckedChanged( object sender, EventArgs e )
        {
            ApplyRotate();
        }
        private void buttonScale_CheckedChanged( object sender, EventArgs e )
        {
            ApplyScale();
        }
        private void buttonPushPull_CheckedChanged( object sender, EventArgs e )
        {
            ApplyPushPull();
        }
        /// <summary>
        /// buttonConverttoMesh is a plain Button; its Click event is wired to this handler.
        /// </summary>
        private void buttonConverttoMesh_CheckedChanged( object sender, EventArgs e )
        {
            ApplyConvertToMesh();
        }
        #region " Trackbars "

        /// <summary>
        /// Reads all three sliders and updates only the label and the centimetre minimum; the
        /// adjusted centimetre value is discarded.
        /// </summary>
        private void RecalculateStep( )
        {
            int cm = trackBarCM.Value;
            RecalculateStep( ref cm, trackBarDM.Value, trackBarM.Value );
        }
        /// <summary>
        /// While dragging, only the label refreshes; the parameters reach native code once, on
        /// MouseUp through Apply.
        /// </summary>
        private void trackBar_Scroll( object sender, EventArgs e )
        {
            RecalculateStep( );
        }
        private void checkBoxKeepV_CheckedChanged( object sender, EventArgs e )
        {
            Apply( );
        }
        private void trackBar_MouseUp( object sender, MouseEventArgs e )
        {
            Apply( );
        }
        private void trackBarTolerance_MouseUp( object sender, MouseEventArgs e )
        {
            Apply( );
        }
        private void buttonMinusCurv_Click( object sender, EventArgs e )
        {
            UpdateSlider( false, trackBarTolerance );
        }

        private void buttonAddCurv_Click( object sender, EventArgs e )
        {
            UpdateSlider( true, trackBarTolerance );
        }

        private void buttonMinusM_Click( object sender, EventArgs e )
        {
            UpdateSlider( false, trackBarM );
        }

        private void buttonAddM_Click( object sender, EventArgs e )
        {
            UpdateSlider( true, trackBarM );
        }

        private void buttonMinusDM_Click( object sender, EventArgs e )
        {
            UpdateSlider( false, trackBarDM );
        }

        private void buttonAddDM_Click( object sender, EventArgs e )
        {
            UpdateSlider( true, trackBarDM );
        }

        private void buttonMinusCM_Click( object sender, EventArgs e )
        {
            UpdateSlider( false, trackBarCM );
        }

        private void buttonAddCM_Click( object sender, EventArgs e )
        {
            UpdateSlider( true, trackBarCM );
        }
        /// <summary>
        /// Moves the slider one step and ignores the press at either bound. Example: trackBarCM at
        /// 10 plus 1 gives 11, which is above Maximum, so nothing changes. The step label is
        /// refreshed for the three step sliders, and every accepted change is applied.
        /// </summary>
        private void UpdateSlider( bool add, TrackBar trackBar )
        {
            int value = trackBar.Value + ( add ? 1 : -1 );
            if ( ( add && value <= trackBar.Maximum ) || ( !add && value >= trackBar.Minimum ) )
            {
                trackBar.Value = value;

                if ( trackBar != trackBarTolerance )
                {
                    RecalculateStep( );
                }

                Apply( );
            }
        }
        #endregion
        #endregion
        #region " Util "
        /// <summary>
        /// Scale, Push Pull and Rotate share one pattern: check their own button exclusively, send
        /// two escape characters to cancel any running command, then send the command name with a
        /// trailing space that ends it.
        /// </summary>
        private void ApplyScale( )
        {
            PushButton( buttonScale, true );
            NativeAPI.Instance.SendStringToExecute( "\x1b\x1b" );
            NativeAPI.Instance.SendStringToExecute( "JALTAZO_FE_SCALE " );
        }
        private void ApplyPushPull( )
        {
            PushButton( buttonPushPull, true );
            NativeAPI.Instance.SendStringToExecute( "\x1b\x1b" );
            NativeAPI.Instance.SendStringToExecute( "JALTAZO_FE_EXTRUDE " );
        }
        private void ApplyRotate( )
        {
            PushButton( buttonRotate, true );
            NativeAPI.Instance.SendStringToExecute( "\x1b\x1b" );
            NativeAPI.Instance.SendStringToExecute( "JALTAZO_FE_ROTATE " );
        }
        /// <summary>
        /// Cancel aborts. Yes or OK sets smoothing to 1, and the second argument is 1 only for OK,
        /// so No gives (0,0), Yes gives (1,0) and OK gives (1,1). Any active native operation is
        /// cancelled before meshing.
        /// </summary>
        private void ApplyConvertToMesh( )
        {
            MeshQ mq = new MeshQ( );
            DialogResult answer = mq.ShowDialog( );
            if ( answer == DialogResult.Cancel )
            {
                return;
            }
            int mSmooth = 0;
            if ( answer == DialogResult.Yes || answer == DialogResult.OK )
            {
                mSmooth = 1;
            }

            NativeAPI.Instance.FE_CancelActive( );
            NativeAPI.Instance.FE_Mesh( mSmooth, answer == DialogResult.OK ? 1 : 0 );
        }
        /// <summary>
        /// Sends the raw slider integers, keep-vertical as 1/0, and the unchanged autodetect value.
        /// A rebuild is requested only while Scale is checked.
        /// </summary>
        private void Apply( )
        {
            JaltazoNative.Instance.SetFeatureExtractionParams.Invoke( trackBarM.Value, trackBarDM.Value, trackBarCM.Value, trackBarTolerance.Value,
                checkBoxKeepV.Checked ? 1 : 0, autodetect );
            if ( buttonScale.Checked )
            {
                NativeAPI.Instance.FE_Rebuild( );
            }
        }
        /// <summary>
        /// Repaints the button first so its new state shows before the command is sent.
        /// </summary>
        private void ApplyFindPlane( )
        {
            buttonFindPlane.Refresh( );

            if ( buttonFindPlane.Checked )
            {
                PushButton( buttonFindPlane, true );
                NativeAPI.Instance.SendStringToExecute( "\x1b\x1b" );
                NativeAPI.Instance.SendStringToExecute( "JALTAZO_FE_FIND_PLANE " );
            }
            else
            {
                NativeAPI.Instance.FE_CancelActive( );
            }
        }
        #endregion
        /// <summary>
        /// Lets native code release feature-extraction state whenever the form closes.
        /// </summary>
        private void FeatureExtraction_FormClosing( object sender, FormClosingEventArgs e )
        {
            NativeAPI.Instance.FE_Release( );
        }
        /// <summary>
        /// Unlike EnablePlaneDependantControls, this also switches Find Plane and does not query
        /// native code.
        /// </summary>
        public void EnableButtons( bool enable )
        {
            buttonPushPull.Enabled = enable;
            buttonScale.Enabled = enable;
            buttonRotate.Enabled = enable;
            buttonFindPlane.Enabled = enable;
            buttonConverttoMesh.Visible = enable;
            Refresh( );
        }
        /// <summary>
        /// The handlers are detached so that clearing or setting Checked does not resend commands.
        /// All four toggles are cleared, then only the given one is set. A null button leaves all
        /// four unchecked. They are reattached at the end.
        /// </summary>
        public void PushButton( CheckBox button, bool check )
        {
            buttonPushPull.CheckedChanged -= buttonPushPull_CheckedChanged;
            buttonScale.CheckedChanged -= buttonScale_CheckedChanged;
            buttonRotate.CheckedChanged -= buttonRotate_CheckedChanged;
            buttonFindPlane.CheckedChanged -= buttonFindPlane_CheckedChanged;

            buttonPushPull.Checked = false;
            buttonScale.Checked = false;
            buttonRotate.Checked = false;
            buttonFindPlane.Checked = false;

            if ( button != null )
            {
                button.Checked = check;
            }
            buttonPushPull.CheckedChanged += buttonPushPull_CheckedChanged;
            buttonScale.CheckedChanged += buttonScale_CheckedChanged;
            buttonRotate.CheckedChanged += buttonRotate_CheckedChanged;
            buttonFindPlane.CheckedChanged += buttonFindPlane_CheckedChanged;
        }
        /// <summary>
        /// Enables or disables every parameter-editing control together; the toggle buttons and the
        /// mesh button are left as they are.
        /// </summary>
        public void ToggleControls( bool show )
        {
            trackBarM.Enabled = show ? true : false;
            trackBarCM.Enabled = show ? true : false;
            trackBarDM.Enabled = show ? true : false;
            trackBarTolerance.Enabled = show ? true : false;
            checkBoxKeepV.Enabled = show ? true : false;
            buttonReset.Enabled = show ? true : false;
            buttonAddCM.Enabled = show ? true : false;
            buttonAddDM.Enabled = show ? true : false;
            buttonAddM.Enabled = show ? true : false;
            buttonAddCurv.Enabled = show ? true : false;
            buttonMinusCM.Enabled = show ? true : false;
            buttonMinusDM.Enabled = show ? true : false;
            buttonMinusM.Enabled = show ? true : false;
            buttonMinusCurv.Enabled = show ? true : false;
        }
        #region " Designer generated code "

        /// <summary>
        /// Standard designer disposal of the components container, which owns toolTip1.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if ( disposing )
            {
                if ( components != null )
                    components.Dispose( );
            }
            base.Dispose( disposing );
        }

        private void InitializeComponent( )
        {
            components = new System.ComponentModel.Container( );
            var resources = new System.ComponentModel.ComponentResourceManager( typeof( FeatureExtraction ) );
            this.label1 = new System.Windows.Forms.Label();
            this.labelStep = new System.Windows.Forms.Label();
            this.buttonReset = new System.Windows.Forms.Button();
            this.buttonAddCM = new System.Windows.Forms.Button();
            this.buttonMinusCM = new System.Windows.Forms.Button();
            this.buttonMinusDM = new System.Windows.Forms.Button();
            this.buttonAddDM = new System.Windows.Forms.Button();
            this.buttonMinusM = new System.Windows.Forms.Button();
            this.buttonAddM = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.checkBoxKeepV = new System.Windows.Forms.CheckBox();
            this.buttonMinusCurv = new System.Windows.Forms.Button();
            this.buttonAddCurv = new System.Windows.Forms.Button();
            this.trackBarTolerance = new System.Windows.Forms.TrackBar();
            this.trackBarCM = new System.Windows.Forms.TrackBar();
            this.trackBarDM = new System.Windows.Forms.TrackBar();
            this.trackBarM = new System.Windows.Forms.TrackBar();
            this.buttonFindPlane = new System.Windows.Forms.CheckBox();
            this.buttonScale = new System.Windows.Forms.CheckBox();
            this.buttonRotate = new System.Windows.Forms.CheckBox();
            this.buttonPushPull = new System.Windows.Forms.CheckBox();
            this.buttonConverttoMesh = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarTolerance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarCM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarDM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarM)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 8);
            this.label1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(130, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "@Recognition parameters";
            // 
            // labelStep
            // 
            this.labelStep.AutoSize = true;
            this.labelStep.Location = new System.Drawing.Point(6, 29);
            this.labelStep.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelStep.Name = "labelStep";
            this.labelStep.Size = new System.Drawing.Size(43, 13);
            this.labelStep.TabIndex = 1;
            this.labelStep.Text = "@Step:";
            // 
            // buttonReset
            // 
            this.buttonReset.Location = new System.Drawing.Point(170, 8);
            this.buttonReset.Name = "buttonReset";
            this.buttonReset.Size = new System.Drawing.Size(99, 25);
            this.buttonReset.TabIndex = 1;
            this.buttonReset.Text = "@Reset Values";
            this.buttonReset.UseVisualStyleBackColor = true;
            this.buttonReset.Click += new System.EventHandler(this.buttonReset_Click);
            this.buttonReset.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // buttonAddCM
            // 
            this.buttonAddCM.Location = new System.Drawing.Point(213, 52);
            this.buttonAddCM.Name = "buttonAddCM";
            this.buttonAddCM.Size = new System.Drawing.Size(28, 23);
            this.buttonAddCM.TabIndex = 4;
            this.buttonAddCM.Text = "+";
            this.buttonAddCM.UseVisualStyleBackColor = true;
            this.buttonAddCM.Click += new System.EventHandler(this.buttonAddCM_Click);
            this.buttonAddCM.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // buttonMinusCM
            // 
            this.buttonMinusCM.Location = new System.Drawing.Point(9, 52);
            this.buttonMinusCM.Name = "buttonMinusCM";
            this.buttonMinusCM.Size = new System.Drawing.Size(28, 23);
            this.buttonMinusCM.TabIndex = 2;
            this.buttonMinusCM.Text = "-";
            this.buttonMinusCM.UseVisualStyleBackColor = true;
            this.buttonMinusCM.Click += new System.EventHandler(this.buttonMinusCM_Click);
            this.buttonMinusCM.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // buttonMinusDM
            // 
            this.buttonMinusDM.Location = new System.Drawing.Point(9, 81);
            this.buttonMinusDM.Name = "buttonMinusDM";
            this.buttonMinusDM.Size = new System.Drawing.Size(28, 23);
            this.buttonMinusDM.TabIndex = 5;
            this.buttonMinusDM.Text = "-";
            this.buttonMinusDM.UseVisualStyleBackColor = true;
            this.buttonMinusDM.Click += new System.EventHandler(this.buttonMinusDM_Click);
            this.buttonMinusDM.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // buttonAddDM
            // 
            this.buttonAddDM.Location = new System.Drawing.Point(213, 81);
            this.buttonAddDM.Name = "buttonAddDM";
            this.buttonAddDM.Size = new System.Drawing.Size(28, 23);
            this.buttonAddDM.TabIndex = 7;
            this.buttonAddDM.Text = "+";
            this.buttonAddDM.UseVisualStyleBackColor = true;
            this.buttonAddDM.Click += new System.EventHandler(this.buttonAddDM_Click);
            this.buttonAddDM.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // buttonMinusM
            // 
            this.buttonMinusM.Location = new System.Drawing.Point(9, 110);
            this.buttonMinusM.Name = "buttonMinusM";
            this.buttonMinusM.Size = new System.Drawing.Size(28, 23);
            this.buttonMinusM.TabIndex = 8;
            this.buttonMinusM.Text = "-";
            this.buttonMinusM.UseVisualStyleBackColor = true;
            this.buttonMinusM.Click += new System.EventHandler(this.buttonMinusM_Click);
            this.buttonMinusM.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // buttonAddM
            // 
            this.buttonAddM.Location = new System.Drawing.Point(213, 110);
            this.buttonAddM.Name = "buttonAddM";
            this.buttonAddM.Size = new System.Drawing.Size(28, 23);
            this.buttonAddM.TabIndex = 10;
            this.buttonAddM.Text = "+";
            this.buttonAddM.UseVisualStyleBackColor = true;
            this.buttonAddM.Click += new System.EventHandler(this.buttonAddM_Click);
            this.buttonAddM.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.checkBoxKeepV);
            this.groupBox1.Controls.Add(this.buttonMinusCurv);
            this.groupBox1.Controls.Add(this.buttonAddCurv);
            this.groupBox1.Controls.Add(this.trackBarTolerance);
            this.groupBox1.Location = new System.Drawing.Point(9, 138);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox1.Size = new System.Drawing.Size(262, 71);
            this.groupBox1.TabIndex = 10;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "@Curvature Tolerance";
            // 
            // checkBoxKeepV
            // 
            this.checkBoxKeepV.AutoSize = true;
            this.checkBoxKeepV.Location = new System.Drawing.Point(4, 47);
            this.checkBoxKeepV.Margin = new System.Windows.Forms.Padding(2);
            this.checkBoxKeepV.Name = "checkBoxKeepV";
            this.checkBoxKeepV.Size = new System.Drawing.Size(100, 17);
            this.checkBoxKeepV.TabIndex = 14;
            this.checkBoxKeepV.Text = "@Keep Vertical";
            this.checkBoxKeepV.UseVisualStyleBackColor = true;
            this.checkBoxKeepV.CheckedChanged += new System.EventHandler(this.checkBoxKeepV_CheckedChanged);
            this.checkBoxKeepV.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // buttonMinusCurv
            // 
            this.buttonMinusCurv.Location = new System.Drawing.Point(4, 16);
            this.buttonMinusCurv.Name = "buttonMinusCurv";
            this.buttonMinusCurv.Size = new System.Drawing.Size(28, 23);
            this.buttonMinusCurv.TabIndex = 11;
            this.buttonMinusCurv.Text = "-";
            this.buttonMinusCurv.UseVisualStyleBackColor = true;
            this.buttonMinusCurv.Click += new System.EventHandler(this.buttonMinusCurv_Click);
            this.buttonMinusCurv.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // buttonAddCurv
            // 
            this.buttonAddCurv.Location = new System.Drawing.Point(229, 16);
            this.buttonAddCurv.Name = "buttonAddCurv";
            this.buttonAddCurv.Size = new System.Drawing.Size(28, 23);
            this.buttonAddCurv.TabIndex = 13;
            this.buttonAddCurv.Text = "+";
            this.buttonAddCurv.UseVisualStyleBackColor = true;
            this.buttonAddCurv.Click += new System.EventHandler(this.buttonAddCurv_Click);
            this.buttonAddCurv.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // trackBarTolerance
            // 
            this.trackBarTolerance.Location = new System.Drawing.Point(38, 16);
            this.trackBarTolerance.Margin = new System.Windows.Forms.Padding(2);
            this.trackBarTolerance.Name = "trackBarTolerance";
            this.trackBarTolerance.Size = new System.Drawing.Size(187, 45);
            this.trackBarTolerance.TabIndex = 12;
            this.trackBarTolerance.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBarTolerance.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            this.trackBarTolerance.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trackBarTolerance_MouseUp);
            // 
            // trackBarCM
            // 
            this.trackBarCM.Location = new System.Drawing.Point(42, 52);
            this.trackBarCM.Margin = new System.Windows.Forms.Padding(2);
            this.trackBarCM.Name = "trackBarCM";
            this.trackBarCM.Size = new System.Drawing.Size(166, 45);
            this.trackBarCM.TabIndex = 3;
            this.trackBarCM.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBarCM.Scroll += new System.EventHandler(this.trackBar_Scroll);
            this.trackBarCM.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            this.trackBarCM.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trackBar_MouseUp);
            // 
            // trackBarDM
            // 
            this.trackBarDM.Location = new System.Drawing.Point(42, 81);
            this.trackBarDM.Margin = new System.Windows.Forms.Padding(2);
            this.trackBarDM.Name = "trackBarDM";
            this.trackBarDM.Size = new System.Drawing.Size(166, 45);
            this.trackBarDM.TabIndex = 6;
            this.trackBarDM.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBarDM.Scroll += new System.EventHandler(this.trackBar_Scroll);
            this.trackBarDM.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            this.trackBarDM.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trackBar_MouseUp);
            // 
            // trackBarM
            // 
            this.trackBarM.Location = new System.Drawing.Point(42, 110);
            this.trackBarM.Margin = new System.Windows.Forms.Padding(2);
            this.trackBarM.Name = "trackBarM";
            this.trackBarM.Size = new System.Drawing.Size(166, 45);
            this.trackBarM.TabIndex = 9;
            this.trackBarM.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBarM.Scroll += new System.EventHandler(this.trackBar_Scroll);
            this.trackBarM.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            this.trackBarM.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trackBar_MouseUp);
            // 
            // buttonFindPlane
            // 
            this.buttonFindPlane.Appearance = System.Windows.Forms.Appearance.Button;
            this.buttonFindPlane.Image = global::Jaltazo.GstarCAD.Managed.Properties.Resources.FindPlane;
            this.buttonFindPlane.Location = new System.Drawing.Point(77, 214);
            this.buttonFindPlane.Name = "buttonFindPlane";
            this.buttonFindPlane.Size = new System.Drawing.Size(34, 34);
            this.buttonFindPlane.TabIndex = 15;
            this.toolTip1.SetToolTip(this.buttonFindPlane, "@Find Plane");
            this.buttonFindPlane.UseVisualStyleBackColor = true;
            this.buttonFindPlane.CheckedChanged += new System.EventHandler(this.buttonFindPlane_CheckedChanged);
            this.buttonFindPlane.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // buttonScale
            // 
            this.buttonScale.Appearance = System.Windows.Forms.Appearance.Button;
            this.buttonScale.Image = global::Jaltazo.GstarCAD.Managed.Properties.Resources.Scale;
            this.buttonScale.Location = new System.Drawing.Point(116, 214);
            this.buttonScale.Name = "buttonScale";
            this.buttonScale.Size = new System.Drawing.Size(34, 34);
            this.buttonScale.TabIndex = 16;
            this.toolTip1.SetToolTip(this.buttonScale, "@Scale");
            this.buttonScale.UseVisualStyleBackColor = true;
            this.buttonScale.CheckedChanged += new System.EventHandler(this.buttonScale_CheckedChanged);
            this.buttonScale.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // buttonRotate
            // 
            this.buttonRotate.Appearance = System.Windows.Forms.Appearance.Button;
            this.buttonRotate.Image = global::Jaltazo.GstarCAD.Managed.Properties.Resources.CSRotate;
            this.buttonRotate.Location = new System.Drawing.Point(156, 214);
            this.buttonRotate.Name = "buttonRotate";
            this.buttonRotate.Size = new System.Drawing.Size(34, 34);
            this.buttonRotate.TabIndex = 17;
            this.toolTip1.SetToolTip(this.buttonRotate, "@Rotate");
            this.buttonRotate.UseVisualStyleBackColor = true;
            this.buttonRotate.CheckedChanged += new System.EventHandler(this.buttonRotate_CheckedChanged);
            this.buttonRotate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // buttonPushPull
            // 
            this.buttonPushPull.Appearance = System.Windows.Forms.Appearance.Button;
            this.buttonPushPull.Image = global::Jaltazo.GstarCAD.Managed.Properties.Resources.PushPull;
            this.buttonPushPull.Location = new System.Drawing.Point(196, 214);
            this.buttonPushPull.Name = "buttonPushPull";
            this.buttonPushPull.Size = new System.Drawing.Size(34, 34);
            this.buttonPushPull.TabIndex = 18;
            this.toolTip1.SetToolTip(this.buttonPushPull, "@Push Pull");
            this.buttonPushPull.UseVisualStyleBackColor = true;
            this.buttonPushPull.CheckedChanged += new System.EventHandler(this.buttonPushPull_CheckedChanged);
            this.buttonPushPull.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // buttonConverttoMesh
            // 
            this.buttonConverttoMesh.Image = global::Jaltazo.GstarCAD.Managed.Properties.Resources.M3sh;
            this.buttonConverttoMesh.Location = new System.Drawing.Point(236, 214);
            this.buttonConverttoMesh.Name = "buttonConverttoMesh";
            this.buttonConverttoMesh.Size = new System.Drawing.Size(34, 34);
            this.buttonConverttoMesh.TabIndex = 19;
            this.buttonConverttoMesh.Text = "6";
            this.toolTip1.SetToolTip(this.buttonConverttoMesh, "@Convert to Mesh");
            this.buttonConverttoMesh.UseVisualStyleBackColor = false;
            this.buttonConverttoMesh.Click += new System.EventHandler(this.buttonConverttoMesh_CheckedChanged);
            this.buttonConverttoMesh.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(246, 57);
            this.label2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(21, 13);
            this.label2.TabIndex = 19;
            this.label2.Text = "cm";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(246, 86);
            this.label3.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(21, 13);
            this.label3.TabIndex = 20;
            this.label3.Text = "dm";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(246, 115);
            this.label4.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(15, 13);
            this.label4.TabIndex = 21;
            this.label4.Text = "m";
            // 
            // FeatureExtraction
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(277, 258);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.buttonConverttoMesh);
            this.Controls.Add(this.buttonPushPull);
            this.Controls.Add(this.buttonRotate);
            this.Controls.Add(this.buttonScale);
            this.Controls.Add(this.buttonFindPlane);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.buttonMinusM);
            this.Controls.Add(this.buttonAddM);
            this.Controls.Add(this.buttonMinusDM);
            this.Controls.Add(this.buttonAddDM);
            this.Controls.Add(this.buttonMinusCM);
            this.Controls.Add(this.buttonAddCM);
            this.Controls.Add(this.buttonReset);
            this.Controls.Add(this.labelStep);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.trackBarM);
            this.Controls.Add(this.trackBarDM);
            this.Controls.Add(this.trackBarCM);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FeatureExtraction";
            this.ShowInTaskbar = false;
            this.Text = "Feature Extraction";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FeatureExtraction_FormClosing);
            this.Load += new System.EventHandler(this.FeatureExtraction_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarTolerance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarCM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarDM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarM)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        private Label label1;
        private Label labelStep;
        private Button buttonReset;
        private Button buttonAddCM;
        private Button buttonMinusCM;
        private Button buttonMinusDM;
        private Button buttonAddDM;
        private Button buttonMinusM;
        private Button buttonAddM;
        private GroupBox groupBox1;
        private Button buttonMinusCurv;
        private Button buttonAddCurv;
        private CheckBox checkBoxKeepV;
        private TrackBar trackBarTolerance;
        private TrackBar trackBarCM;
        private TrackBar trackBarDM;
        private TrackBar trackBarM;
        private System.ComponentModel.IContainer components;
        private ToolTip toolTip1;
        /// <summary>
        /// These five command buttons are public, while the other controls stay private.
        /// </summary>
        public System.Windows.Forms.Button buttonConverttoMesh;
        public System.Windows.Forms.CheckBox buttonScale;
        public System.Windows.Forms.CheckBox buttonFindPlane;
        public System.Windows.Forms.CheckBox buttonRotate;
        public System.Windows.Forms.CheckBox buttonPushPull;
        private Label label2;
        private Label label3;
        private Label label4;
        #endregion

    }
}
