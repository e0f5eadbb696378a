/*
 * Reads a printer status from an existing named file mapping. Win32 declares the Kernel32 calls.
 * GetSharedStatus opens the mapping for reading, maps a view, copies its first 16 bytes into
 * RetByteData, turns the flag bits into a single status code, then unmaps the view and closes the
 * handle.
 */
using System;
using System.Runtime.InteropServices;

namespace New_Studio
{
    class Win32
    {
        [DllImport("Kernel32")]
        public static extern IntPtr OpenFileMapping(UInt32 dwDesiredAccess, bool bInheritHandle, string name);

        [DllImport("Kernel32")]
        public static extern Boolean CloseHandle(IntPtr handle);

        [DllImport("Kernel32")]
        public static extern IntPtr MapViewOfFile(IntPtr hFileMappingObject, uint dwDesiredAccess,
            uint dwFileOffsetHigh, uint dwFileOffsetLow, IntPtr dwNumberOfBytesToMap);

        [DllImport("Kernel32")]
        public static extern bool UnmapViewOfFile(IntPtr address);
    }
    sealed class SharedMemory
    {
        // セキュリティ定義子に必要な権限 
        private const UInt32 STANDARD_RIGHTS_REQUIRED = 0x000F0000;
        private const UInt32 SECTION_QUERY = 0x0001;
        private const UInt32 SECTION_MAP_WRITE = 0x0002;
        /// <summary>
        /// Used both to open the mapping and to map the view, so the view is read-only.
        /// </summary>
        private const UInt32 SECTION_MAP_READ = 0x0004;
        private const UInt32 SECTION_MAP_EXECUTE = 0x0008;
        private const UInt32 SECTION_EXTEND_SIZE = 0x0010;
        private const UInt32 SECTION_ALL_ACCESS = 983071;
        private const UInt32 FILE_MAP_ALL_ACCESS = 983071;
        /// <summary>
        /// A 16-byte sequential layout: byDataN is byte N-1 of the mapped view.
        /// </summary>
        public struct RetByteData
        {
            public byte byData1;
            public byte byData2;
            public byte byData3;
            public byte byData4;
            public byte byData5;
            public byte byData6;
            public byte byData7;
            public byte byData8;
            public byte byData9;
            public byte byData10;
            public byte byData11;
            public byte byData12;
            public byte byData13;
            public byte byData14;
            public byte byData15;
            public byte byData16;
        }

        public static int GetSharedStatus(string SharedMemoryName)
        {
            IntPtr hSharedFileMemory1;
            IntPtr pSharedMemory1;
            int i;

            i = 0;

            // If no mapping of this name can be opened, the method returns -99 at once; there is
            // no handle to close in that case.
            hSharedFileMemory1 = Win32.OpenFileMapping(SECTION_MAP_READ, false, SharedMemoryName);

            if (IntPtr.Zero == hSharedFileMemory1)
            {
                return -99;
            }

            // A size of zero maps from offset 0 to the end of the mapping. If the view fails, the
            // status stays 0 and only the handle is closed.
            pSharedMemory1 = Win32.MapViewOfFile(hSharedFileMemory1, SECTION_MAP_READ, 0, 0, IntPtr.Zero);

            if (pSharedMemory1 != IntPtr.Zero)
            {
                RetByteData ret = (RetByteData)Marshal.PtrToStructure(pSharedMemory1, typeof(RetByteData));

                // The checks run in a fixed order, so the first matching bit decides. Bit 0x01 of
                // byData9 outranks every byData4 error, and within byData4 the lower bits win. If
                // byData3 bit 0x01 is set but none of the tested byData4 bits are, the status
                // stays 0. Printing in progress (1) is reported only when no error bit matched.
                if ((ret.byData9 & 0x01) == 0x01)
                {
                    //印字エラー通信エラー
                    i = -108;
                }
                else if ((ret.byData3 & 0x01) == 0x01)
                {
                    //印字エラー
                    if ((ret.byData4 & 0x01) == 0x01)
                    {
                        //1ヘッドエラー
                        i = -102;
                    }
                    else if ((ret.byData4 & 0x02) == 0x02)
                    {
                        //2ヘッドエラー
                        i = -104;
                    }
                    else if ((ret.byData4 & 0x04) == 0x04)
                    {
                        //カバー開閉エラー
                        i = -101;
                    }
                    else if ((ret.byData4 & 0x08) == 0x08)
                    {
                        //メモリエラー
                        i = -106;
                    }
                    else if ((ret.byData4 & 0x10) == 0x10)
                    {
                        //メモリカードエラー
                        i = -107;
                    }
                    else if ((ret.byData4 & 0x20) == 0x20)
                    {
                        //停電エラー
                        i = -105;
                    }
                    else if ((ret.byData4 & 0x80) == 0x80)
                    {
                        //DFコード通信エラー
                        i = -110;
                    }
                }
                else if ((ret.byData3 & 0x04) == 0x04)
                {
                    //通信エラー
                    i = -103;
                }
                else if ((ret.byData16 & 0x01) == 0x01)
                {
                    //異常検出
                    i = -109;
                }
                else if ((ret.byData9 & 0x02) == 0x02)
                {
                    //印字中
                    i = 1;
                }
                else if ((ret.byData3 & 0x80) == 0x80)
                {
                    //印字中(2ヘッド)
                    i = 1;
                }
                // Unmapped only after PtrToStructure has copied the bytes into ret.
                Win32.UnmapViewOfFile(pSharedMemory1);
            }

            if (IntPtr.Zero != hSharedFileMemory1)
            {
                Win32.CloseHandle(hSharedFileMemory1);
                hSharedFileMemory1 = IntPtr.Zero;
            }

            // 0 means no tested flag was set or the view could not be mapped, 1 means printing,
            // and negative values are the error codes above.
            return i;
        }
    }
}
