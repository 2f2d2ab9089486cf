/*
 * Delegate type for callbacks that receive one Event1710c.
 */
namespace Monitor1710C
{
    internal delegate void UpdateGUI(Event1710c ev);
}
