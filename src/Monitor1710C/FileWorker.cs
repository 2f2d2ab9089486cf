/*
 * Read throws a generic Exception on every call, so this ReaderBase subclass produces no data.
 */
using System;

namespace Monitor1710C
{
    public class FileWorker : ReaderBase
    {
        #region ReaderBase Members

        public override void Read()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        #endregion
    }
}
