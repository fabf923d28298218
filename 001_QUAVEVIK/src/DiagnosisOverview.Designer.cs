namespace QUAVEVIK
{
    using System;

    using DRAVEVIO.DTM500.Library;
    using Telerik.WinControls.UI;

    public sealed partial class DiagnosisOverview
    {
       private bool UnRegistercommand199(string objectName, double[] arrOldConditions)
        {
           this.blnunregister = false;
           this.blndontunregister = false;

           foreach (double i in arrOldConditions)
           {
               double val = (double) i;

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
