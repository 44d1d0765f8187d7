/*
 * Measures elapsed wall-clock time from DateTime ticks and offers a busy-wait delay driven by the
 * performance counter. start() records the tick count, and each elapsed property reads the current
 * ticks afresh, so start() must be called first.
 */
using System;
using System.Runtime.InteropServices;
namespace minotro
{
  public  class RenroLioTimer
    {
         public double startTime;
        [DllImport("kernel32.dll")]
        private static extern short QueryPerformanceCounter(ref long x);
        [DllImport("kernel32.dll")]
        private static extern short QueryPerformanceFrequency(ref long x);
      
        public void start()
        {
            startTime = DateTime.Now.Ticks;
        }


        public double stopTime
        {
            get { return DateTime.Now.Ticks; }
        }
        /// <summary>
        /// Ticks are 100 ns, so 25,000 ticks between start and now give 2,500 us, 2.5 ms or 0.0025
        /// s.
        /// </summary>
        public double consumeTimeInUs
        {
        get {return (stopTime- startTime)/10; }
        }
         public double consumeTimeInMs
        {
        get {return (stopTime- startTime)/10000; }
        }
         public double consumeTimeInS
        {
            get { return (stopTime - startTime) / 10000000; }
        }

         public void delayInMs(Int64 msCount)
         {
             Int64 nowCount=0;			//当前计数
             Int64 startCount = 0;			//开始计时计数
             Int64 frequency = 0;			//计数器频率

             Int64 elapsedCount = 0;		//时间差
             Int64 Exittime;
             QueryPerformanceFrequency(ref frequency);
             // Converts milliseconds to counter units: at 10,000,000 counts per second, 5 ms
             // becomes 50,000. A zero or negative count skips the loop and returns at once.
             Exittime = (msCount * frequency) / 1000;

             QueryPerformanceCounter(ref startCount);	//获取CPU运行计数
             while (elapsedCount < Exittime)
             {
                 QueryPerformanceCounter(ref nowCount);//获取当前CPU运行计数
                 elapsedCount = nowCount - startCount;
             }

         }
  
    }
}
