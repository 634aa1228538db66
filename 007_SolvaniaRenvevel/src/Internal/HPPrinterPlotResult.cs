/*
 * Declares a plot result holder with string Message and Code properties and an int Status
 * property. The constructor and every accessor throw Solvania.Renvevel.Runtime.Exception with
 * ErrorStatus.NotApplicable, and no field stores any of the three values.
 */
using System;
using System.Dynamic;
using Solvania.Renvevel.DatabaseServices;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.Internal
{
    /// <summary>
    /// Printer plot result object
    /// </summary>
    public class HPPrinterPlotResult
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public HPPrinterPlotResult()
        {
            // Since the constructor throws, a caller asking for a result object gets the
            // NotApplicable exception instead.
            throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotApplicable); 
        }

        #region Public properties

        /// <summary>
        /// Gets/Sets output message
        /// </summary>
        public string Message
        {
            get
            {
                throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotApplicable); 
            }
            // A null or empty message is treated no differently from any other value, because the
            // setter throws before looking at it.
            set
            {
                throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotApplicable); 
            }
        }
        /// <summary>
        /// Gets/Sets output code
        /// </summary>
        public string Code
        {
            get
            {
                throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotApplicable); 
            }
            // Code is a string, so it is never converted to or checked as a number.
            set
            {
                throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotApplicable); 
            }
        }

        /// <summary>
        /// Gets/Sets plot status
        /// </summary>
        public int Status
        {
            get
            {
                throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotApplicable); 
            }
            // Status is a plain int with no enum or range. Setting it throws whatever the value.
            set
            {
                throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotApplicable); 
            }
        }
        #endregion

    }
}
