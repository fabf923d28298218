namespace QUAVEVIK
{
    using System;

    using DRAVEVIO.DTM500.Library;
    using Telerik.WinControls.UI;

    public sealed partial class DiagnosisOverview
    {
        private System.Windows.Forms.CheckBox chkSimOffOn;
        private System.Windows.Forms.CheckBox ChkStartProtolRec;
        private System.Windows.Forms.ListView prntlstviewDiagnosisRec;
        private DiagnosisTree diagOverviewTree;
        private DiagnosisTree diagnosisTreeSimln;

        /// <summary>
        /// Creates the controls: the two diagnosis trees share one place, one of them shown at a time.
        /// </summary>
        private void InitializeComponent()
        {
            this.chkSimOffOn = new System.Windows.Forms.CheckBox();
            this.ChkStartProtolRec = new System.Windows.Forms.CheckBox();
            this.prntlstviewDiagnosisRec = new System.Windows.Forms.ListView();
            this.diagOverviewTree = new DiagnosisTree();
            this.diagnosisTreeSimln = new DiagnosisTree();
            this.SuspendLayout();
            this.chkSimOffOn.Location = new System.Drawing.Point(8, 8);
            this.chkSimOffOn.Name = "chkSimOffOn";
            this.chkSimOffOn.Size = new System.Drawing.Size(240, 20);
            this.chkSimOffOn.Text = "DTM_SIMULATION";
            this.ChkStartProtolRec.Location = new System.Drawing.Point(256, 8);
            this.ChkStartProtolRec.Name = "ChkStartProtolRec";
            this.ChkStartProtolRec.Size = new System.Drawing.Size(240, 20);
            this.ChkStartProtolRec.Text = "DTM_START_PROTOCOL_RECORDING";
            this.diagOverviewTree.Location = new System.Drawing.Point(8, 36);
            this.diagOverviewTree.Name = "diagOverviewTree";
            this.diagOverviewTree.Size = new System.Drawing.Size(488, 240);
            this.diagnosisTreeSimln.Location = this.diagOverviewTree.Location;
            this.diagnosisTreeSimln.Name = "diagnosisTreeSimln";
            this.diagnosisTreeSimln.Size = this.diagOverviewTree.Size;
            this.diagnosisTreeSimln.Visible = false;
            this.prntlstviewDiagnosisRec.Location = new System.Drawing.Point(8, 284);
            this.prntlstviewDiagnosisRec.Name = "prntlstviewDiagnosisRec";
            this.prntlstviewDiagnosisRec.Size = new System.Drawing.Size(488, 120);
            this.prntlstviewDiagnosisRec.View = System.Windows.Forms.View.List;
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.chkSimOffOn, this.ChkStartProtolRec, this.diagOverviewTree, this.diagnosisTreeSimln, this.prntlstviewDiagnosisRec });
            this.Name = "DiagnosisOverview";
            this.Size = new System.Drawing.Size(504, 412);
            this.ResumeLayout(false);
        }

       private bool UnRegistercommand199(string objectName, double[] arrOldConditions)
        {
           this.blnunregister = false;
           this.blndontunregister = false;

           foreach (double val in arrOldConditions)
           {
               if (val == 255)
               {
                   this.blnunregister = true;
               }
               else
               {
                   this.blndontunregister = true;
               }
           }

           if (blnunregister && blndontunregister == false)
           {
               if (objDtgItems.GetItemByName(objectName) != null)
               {
                   objDtgItems.UnRegister(objDtgItems.GetItemByName(objectName),true);


               }

               return true;
           }
           else
           {


               return false;
           }
       }

        /// <summary>
        /// This method compares a value with the contents of
        /// a double array. It iterates through the array 
        /// and compares each value with the specified value.
        /// If a value in the array is equal to the specified value
        /// true is returned to the calling routine.
        /// </summary>
        /// <param name="search">Double array for searching</param>
        /// <param name="value">Value to search for</param>
        /// <returns>bool</returns>
        static bool FindValueInArray(double[] search, double value)
        {
            for (int i = 0; i < 14; i++)
            {
                if (search[i] == value)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// This method compares the values in two double arrays.
        /// It iterates through the contents of the provided arrays
        /// and compares them. If the array contents are not the same
        /// then false is returned to the calling routine.
        /// </summary>
        /// <param name="conditionCodesNew">New value</param>
        /// <param name="conditionCodesOld">Old value</param>
        /// <returns>bool</returns>
        static bool IsDataEqual(double[] conditionCodesNew, double[] conditionCodesOld)
        {
            for (int k = 0; k < 14; k++)
            {
                if (conditionCodesOld[k] != conditionCodesNew[k])
                {
                    return false;
                }
            }

            return true;
        }
    }
}
