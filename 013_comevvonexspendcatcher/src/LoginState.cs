/*
 * Steps of the PIN login flow; Unknown is -1, so CreatePin is 0.
 */
namespace com.evvonex.spendcatcher
{
    public enum LoginState
    {
        Unknown=-1,
        CreatePin,
        ConfirmPin,
        EnterPin,
        Welcome
    }
}
