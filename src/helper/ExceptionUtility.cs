/*
 * Declares an empty ExceptionUtility class and an EventArgs subclass carrying an
 * AggregateException.
 */
using System;

namespace Administration.helper
{
    class ExceptionUtility
    {
    }
    public class AggregateExceptionArgs : EventArgs
    {
        //异常
        public AggregateException AggregateException { get; set; }
    }
}
