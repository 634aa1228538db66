/// <summary>
/// The function CalcDialogCreator keeps to show the calculator dialog.
/// </summary>
public delegate void ShowModalFunc();
