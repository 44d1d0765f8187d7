/*
 * Defines two enums: one naming the fuse and lock byte elements, one choosing between fuse and
 * lock bytes.
 */
using System;
using System.Windows.Forms;

namespace DrataRo
{
    public enum FuseSetClass: Int32
    {
        /// <summary>
        /// Implicit Int32 values run 0 to 3 in declaration order, so reordering changes their
        /// integer values.
        /// </summary>
        FUSE_LOW_BYTE_SET_ELEMENT,     
        FUSE_HIGH_BYTE_SET_ELEMENT,   
        FUSE_EXTENDED_BYTE_SET_ELEMENT, 
        LOCK_BYTE_SET_ELEMENT          

    }

    public enum WhatShow
    {
        FUSE_BYTE,
        LOCK_BYTE,
    }

}
