/*
 * Shows a single progress bar driven either by absolute values or by increments, the increment
 * path also closing the dialog on a large enough step. stepValue counts increments apart from the
 * bar's Value.
 */
using System;
using System.Windows.Forms;

namespace MiteDor
{
    public partial class FormProgress : Form
    {
        /// <summary>
        /// Both the default bar maximum and the closing threshold in SetProgressStep.
        /// </summary>
        int STEP_MAX = 105;
        int stepValue;
        public FormProgress()
        {
            InitializeComponent();
            pgb_ParaControl.Maximum = STEP_MAX;
            pgb_ParaControl.Value = 0;
            stepValue = 0;
        }
        public void SetMaxStep(int stepMax)
        {
            pgb_ParaControl.Maximum = stepMax;
        }
        public void SetProgress(int progress)
        {
            // Values above the maximum are clamped, e.g. 120 becomes 105.
            if (progress <= pgb_ParaControl.Maximum)
            {
                pgb_ParaControl.Value = progress;
            }
            else
            {
                pgb_ParaControl.Value = pgb_ParaControl.Maximum;
            }
        }
        public void SetProgressStep(int stepIndex)
        {
            // A step of STEP_MAX or more closes the form and resets the counter.
            if (stepIndex >= STEP_MAX)
            {
                Close();
                stepValue = 0;
            }
            else
            {
                // Steps 50, 50, 10 give 50, 100, then 110, which pins the bar at the smaller of
                // STEP_MAX and Maximum.
                stepValue+=stepIndex;
                if(stepValue < STEP_MAX)
                {
                    pgb_ParaControl.Value = Math.Min(pgb_ParaControl.Value + stepIndex, pgb_ParaControl.Maximum);
                }
                else
                {
                    pgb_ParaControl.Value = Math.Min(STEP_MAX, pgb_ParaControl.Maximum);
                }
            }
        }
    }
}
