/*
 * Stand-in for the maker's library MCommon, which cannot be had: event arguments that carry one
 * value.
 */
using System;

namespace MCommon
{
    public class MISCBCustomEventArgs<T> : EventArgs
    {
        public T Data { get; }

        public MISCBCustomEventArgs(T data)
        {
            Data = data;
        }
    }
}
