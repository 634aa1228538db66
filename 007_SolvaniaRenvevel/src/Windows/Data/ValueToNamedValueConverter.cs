using System.Security.Permissions;
using System.Windows.Data;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.Windows.Data;

public partial class ValueToNamedValueConverter : IValueConverter
{
}
