/*
 * Declares a public constructor and a static pair of methods: one returns a ShowModalFunc delegate
 * and the other accepts one.
 */
using Solvania.Renvevel.Runtime;

public class CalcDialogCreator
{
    public CalcDialogCreator()
    {
        throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
    }

    public static ShowModalFunc GetCreatorFunc()
    {
        throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
    }

    public static void SetCreatorFunc(ShowModalFunc showModal)
    {
        throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
    }
}
