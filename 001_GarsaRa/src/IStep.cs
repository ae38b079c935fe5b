/*
 * Declares IStep, a contract with one parameterless method CanGoNext returning bool.
 */
using GarsaRa;

namespace GarsaRa
{
    public interface IStep
    {
        public bool CanGoNext();
    }
}
