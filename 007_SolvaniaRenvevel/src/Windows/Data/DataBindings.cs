using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows.Input;

namespace Solvania.Renvevel.Windows.Data
{
  /// <summary>
  /// The host's data sources for user-interface bindings (Application.UIBindings).
  /// </summary>
  public sealed class DataBindings
  {
    public DataCollections Collections { get; } = new DataCollections();

    public CommandCollection Commands { get; } = new CommandCollection();

    public SystemVariableCollection SystemVariables { get; } = new SystemVariableCollection();

    /// <summary>The data item of the array being created; null while none is.</summary>
    public object ArrayCreation { get; internal set; }
  }

  public sealed class DataCollections
  {
    public Selection Selection { get; } = new Selection();
  }

  /// <summary>
  /// The data items of the objects selected in the current drawing.
  /// </summary>
  public sealed class Selection : Collection<object>
  {
    /// <summary>Whether there is a selection and every item is of the named type.</summary>
    public bool ContainsOnly(string typeName)
    {
      return Count > 0 && this.All(item => string.Equals(TypeDescriptor.GetClassName(item)?.Split('.').Last(), typeName, StringComparison.Ordinal));
    }

    /// <summary>The properties every selected item has (same name and type); null when nothing is selected.</summary>
    public PropertyDescriptorCollection CommonProperties
    {
      get
      {
        if (Count == 0)
          return null;
        var common = TypeDescriptor.GetProperties(this[0]).Cast<PropertyDescriptor>().Where(property =>
          this.Skip(1).All(item => TypeDescriptor.GetProperties(item).Find(property.Name, false)?.PropertyType == property.PropertyType));
        return new PropertyDescriptorCollection(common.ToArray(), true);
      }
    }
  }

  /// <summary>The commands that run macros on the host's command line, one per macro.</summary>
  public sealed class CommandCollection
  {
    private readonly Dictionary<string, ICommand> _commands = new Dictionary<string, ICommand>();

    public ICommand this[string macro]
    {
      get
      {
        ICommand command;
        if (!_commands.TryGetValue(macro, out command))
          _commands[macro] = command = new MacroCommand(macro);
        return command;
      }
    }

    private sealed class MacroCommand : ICommand
    {
      private readonly string _macro;

      public MacroCommand(string macro)
      {
        _macro = macro;
      }

      public event EventHandler CanExecuteChanged { add { } remove { } }

      public bool CanExecute(object parameter) => !string.IsNullOrEmpty(_macro);

      public void Execute(object parameter) => Internal.InternalUtils.Do_Cmd(_macro, false, true, true, false, true);
    }
  }

  public sealed class SystemVariableCollection
  {
    public SystemVariable this[string name] => new SystemVariable(name);
  }

  /// <summary>A system variable of the host; Value reads it.</summary>
  public sealed class SystemVariable
  {
    internal SystemVariable(string name)
    {
      Name = name;
    }

    public string Name { get; }

    public object Value => ApplicationServices.Core.Application.GetSystemVariable(Name);
  }
}
