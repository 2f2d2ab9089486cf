/*
 * Runs one of three USB operations on each pager in the inherited list: calibrate it, read its
 * device time, histogram interval and sigma into the public fields, or write those fields back and
 * then calibrate. Each pager gets up to four attempts, and any exception is reported through
 * AddErrorEvent with that pager. The fields tm, intervalHist and Sigma are shared state: in mode 1
 * they hold the last pager read after Work, and in mode 2 the caller must fill them before calling
 * Work.
 */
using System;

namespace Monitor1710C
{
    /// <summary>Класс для калибровки.</summary>
    public class Calibrater : Controller
    {
        #region Fields
        /// <summary>Режим 0-калибровка, 1-считывание, 2-запись.
        /// </summary>
        private int operation;
        /// <summary>Дата.
        /// </summary>
        public DateTime tm;
        /// <summary>Интервал.
        /// </summary>
        public uint intervalHist;
        /// <summary>Сигма.
        /// </summary>
        public double Sigma;
        /// <summary>Результат.
        /// </summary>
        public bool Res = false;
        #endregion

        #region Constructors
        /// <summary>
        /// Конструктор.
        /// </summary>
        /// <param name="_list">Список дозиметров.</param>
        /// <param name="op">Режим работы.</param>
        public Calibrater(PagerList _list, int op)
            : base(_list)
        {
            // An op outside 0..2 matches no case, so every pager succeeds on its first attempt
            // without any port call and Res becomes true.
            operation = op;
        }
        #endregion

        #region methods
        /// <summary>Метод выполнения действий.
        /// </summary>
        public override void Work()
        {
            foreach (Pager p in m_PagerList)
            {
                int i;
                // Up to four attempts per pager; the loop leaves early as soon as one attempt
                // raises no exception.
                for (i = 0; i <4; i++)
                {
                    bool ok = true;
                    try
                    {
                        switch (operation)
                        {
                            case 0: cusbPort1.CalibratePager(p.Name);
                                break;
                            case 1: GetParams(p.Name);
                                break;
                            case 2: SetParams(p.Name);
                                break;
                        }
                        // Res is never reset, so it stays true once any attempt on any pager
                        // succeeds, even if later pagers fail all four attempts.
                        Res = true;
                    }
                    catch (USBPort.USBException e)
                    {
                        ok = false;
                        AddErrorEvent(e.Message,p);
                    }
                    catch (Exception e)
                    {
                        ok = false;
                        AddErrorEvent(e.Message, p);
                    }
                    // A failed attempt retries the whole operation; after the fourth failure the
                    // loop moves on to the next pager.
                    if (ok) break;
                }
            }
        }
        private void GetParams(string pagerName)
        {
            // If a later call throws, the fields already written keep their new values, and the
            // retry reads all three again.
            cusbPort1.GetDevTime(pagerName, out tm);
            cusbPort1.GetIntervalHist(pagerName, out intervalHist);
            cusbPort1.GetSigma(pagerName, out Sigma);
        }

        private void SetParams(string pagerName)
        {
            cusbPort1.SetDevTime(pagerName, tm);
            // The uint is cast to int, so values above int.MaxValue turn negative in an unchecked
            // context, and the double is narrowed to float.
            cusbPort1.SetIntervalHist(pagerName, (int)intervalHist);
            cusbPort1.SetSigma(pagerName, (float)Sigma);
            // Calibration runs last, after the new time, interval and sigma have been written.
            cusbPort1.CalibratePager(pagerName);
        }
    }
    #endregion
}
