/*
 * Hands the ObjectIdCollection given at construction to ProxyResurrectionCompletedEventHandler
 * subscribers through the read-only Result property.
 */
using System;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
    public class ProxyResurrectionCompletedEventArgs : EventArgs
    {
		/// <summary>
		/// Private, so only the internal constructor creates instances.
		/// </summary>
		private ProxyResurrectionCompletedEventArgs() : base() {  }

        internal ProxyResurrectionCompletedEventArgs(ObjectIdCollection proxyObjects) : base()
        {
			mProxyObjects = proxyObjects;
						
        }

		public ObjectIdCollection Result 
		{
			get
			{
				return mProxyObjects;
			}																					
		}
		
		private ObjectIdCollection mProxyObjects;
    }
}
