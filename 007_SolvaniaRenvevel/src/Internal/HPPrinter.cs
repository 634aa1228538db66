/*
 * Declares a class with a parameterless constructor and four string properties: WSUserId,
 * HPUserId, PrinterName and PrinterId. It holds no fields. The constructor and every property
 * accessor throw Solvania.Renvevel.Runtime.Exception with ErrorStatus.NotApplicable.
 */
using System;
using System.Dynamic;
using Solvania.Renvevel.DatabaseServices;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.Internal
{
    /// <summary>
    /// Printer Object
    /// </summary>
    public class HPPrinter
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public HPPrinter()
        {
            // Because construction throws, new HPPrinter() never yields an object, so none of the
            // accessors below can be reached through an instance.
            throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotApplicable); 
        }

        #region Public properties
        /// <summary>
        /// Gets/Sets WS userid
        /// </summary>
        public string WSUserId
        {
            // No backing field exists, so a value passed to the setter is not kept and the getter
            // has nothing to return.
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
        /// Gets/Sets HP userid
        /// </summary>
        public string HPUserId
        {
            // HPUserId is kept apart from WSUserId. The two are separate properties, and neither
            // stores anything.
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
        /// Gets printer name
        /// </summary>
        public string PrinterName
        {
            // Reading or assigning PrinterName throws in the same way as the user id properties.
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
        /// Gets printer id
        /// </summary>
        public string PrinterId
        {
            // PrinterId is typed as a string, not a number. Both of its accessors throw.
            get
            {
                throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotApplicable); 
            }
            set
            {
                throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotApplicable); 
            }
        }

        #endregion
    }
   
}
