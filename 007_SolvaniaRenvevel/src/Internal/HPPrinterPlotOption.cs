/*
 * Declares a plot option holder with an HPPrinterPlotQuality Quality property and an int Copies
 * property. The constructor and all four accessors throw Solvania.Renvevel.Runtime.Exception with
 * ErrorStatus.NotApplicable, and no field holds either value.
 */
using System;
using System.Dynamic;
using Solvania.Renvevel.DatabaseServices;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.Internal
{
    /// <summary>
    /// Printer plot option object
    /// </summary>
    public class HPPrinterPlotOption
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public HPPrinterPlotOption()
        {
            // Construction throws, so no option object ever reaches a caller.
            throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotApplicable); 
        }

        #region
        /// <summary>
        /// Gets/Sets printer quality
        /// </summary>
        public HPPrinterPlotQuality Quality
        {
            get
            {
                throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotApplicable); 
            }
            set
            {
                throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotApplicable); 
            }
        }

        /// <summary>
        /// Gets/Sets nubmer of copies 
        /// </summary>
        public int Copies
        {
            get
            {
                throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotApplicable); 
            }
            // Copies has no range check. Zero, negative and very large counts all meet the same
            // exception as any other value.
            set
            {
                throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotApplicable); 
            }
        }
        #endregion
    }
   
    
}
