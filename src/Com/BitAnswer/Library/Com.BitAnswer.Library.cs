/*
 * Wraps a native library, named by BitAnswerDllName, in one instance class whose methods each call
 * one export and turn a nonzero return code into a BitAnswerException. The constructor first puts
 * an x64 or x86 subdirectory on the DLL search path, so the library is found when the first native
 * call binds it. A login method stores a native handle in the instance, and the feature, data item
 * and session calls pass it back. Most other calls pass the shared static applicationData bytes
 * instead. Methods returning text retry with a doubled buffer while the export returns 260, and
 * Ticket wraps a second native pointer.
 */
using System;
using System.IO;
using System.Text;
using System.Windows;
using System.Security.Policy;
using System.Runtime.InteropServices;

namespace Com.BitAnswer.Library
{

    /// <summary>
    /// The sequential layout mirrors the record that Bit_GetFeatureInfo fills. It holds eight
    /// 32-bit unsigned fields and then an inline array of 128 16-bit units, which is 32 + 256 = 288
    /// bytes with no padding between them. The Ansi CharSet does not change how the ushort array is
    /// marshaled.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    public struct FEATURE_INFO
    {
        /// <summary>
        /// Fields are copied by position, so reordering, inserting or widening any field here
        /// shifts every later field against the native layout.
        /// </summary>
        public uint featureId;
        public uint value;
        public uint consumed;
        public uint borrowed;
        public uint borrowMax;
        public uint minimum;
        public uint accuracy;
        public uint reserve;
        /// <summary>
        /// SizeConst fixes the name at exactly 128 elements stored inline in the struct. The
        /// wrapper does no text conversion, so a caller turns these 16-bit units into a string
        /// itself.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 128)]
        public ushort[] name;
    }

    /// <summary>
    /// Each public method forwards to a single export and throws BitAnswerException with that
    /// export's code when it is nonzero. Success is signalled only by returning normally or by the
    /// returned value.
    /// </summary>
    public class BitAnswer
    {
        /// <summary>
        /// Name of the library
        /// </summary>
        public const string BitAnswerDllName = "00002E2B_000024EA";
        /// <summary>
        /// Being static, the same array goes to every export that takes application data, whichever
        /// instance makes the call.
        /// </summary>
        private static Byte[] applicationData = { 0x00 };

        /// <summary>
        /// Starts as zero and is filled by the login exports through a ref argument. A later login
        /// on the same instance overwrites it, and handle-based calls pass whatever value it holds
        /// at that moment.
        /// </summary>
        private UIntPtr handle = UIntPtr.Zero;

        /// <summary>
        /// IntPtr.Size is 8 in a 64-bit process and 4 in a 32-bit one, so the matching subdirectory
        /// is used. A DLL built for the other bitness would not load into the process.
        /// </summary>
        public BitAnswer()
        {
            if (IntPtr.Size == 8)
            {
                // SetDllDirectory acts on the whole process, so creating any instance changes the
                // search path for every later DLL load, not just this library.
                SetDllDirectory("x64");
            }
            else
            {
                SetDllDirectory("x86");
            }
        }
        // API interface to set the directory searched for the native library.
        [DllImport("kernel32.dll", SetLastError = true, CharSet = CharSet.Unicode)]
        private static extern bool SetDllDirectory(string lpPathName);
        /// <illustrate>
        /// Login. 
        /// </illustrate>
        public void Login(string url, string sn, LoginMode mode)
        {
            // The mode enum is cast to int to match the export's int parameter. The ref argument
            // lets the export store the new handle directly into this.handle.
            int ret = Bit_Login(url, sn, applicationData, ref this.handle, (int)mode);

            if (ret != 0)
            {
                // The raw native return code is carried in the exception, so callers tell failures
                // apart only by that number.
                throw new BitAnswerException(ret);
            }
        }

        /// <illustrate>
        /// Login. 
        /// </illustrate>
        public void LoginEx(string url, string sn, uint featureId, string xmlScope, LoginMode mode)
        {
            // Adds a feature id and an XML scope string to the Login arguments. The mode is again
            // cast to int, and the handle is again received through ref.
            int ret = Bit_LoginEx(url, sn, featureId, xmlScope, applicationData, ref this.handle, (int)mode);

            if (ret != 0)
            {
                throw new BitAnswerException(ret);
            }
        }

        /// <illustrate>
        /// Login by password. 
        /// </illustrate>
        public void LoginByPassword(string url, string businessGuid, string businessSecret, string account, string password)
        {
            // Takes no mode argument, unlike Login and LoginEx. The credentials travel as ANSI
            // strings under the default marshaling, and the handle comes back through ref.
            int ret = Bit_LoginByPassword(url, businessGuid, businessSecret, account, password, applicationData, ref this.handle);

            if (ret != 0)
            {
                throw new BitAnswerException(ret);
            }
        }

        /// <illustrate>
        /// Login by token. 
        /// </illustrate>
        public void LoginByToken(string url, string token)
        {
            // Only a url and a token identify the login here, and the handle is received through
            // ref as in the other logins.
            int ret = Bit_LoginByToken(url, token, applicationData, ref this.handle);

            if (ret != 0)
            {
                throw new BitAnswerException(ret);
            }
        }

        /// <illustrate>
        /// Login by token. 
        /// </illustrate>
        public void LoginByTokenEx(string url, string businessGuid, string token, string idpGuid, string grantType)
        {
            // The export receives these arguments by position, so the order here must match the
            // extern declaration exactly: url, business guid, token, idp guid, grant type,
            // application data, then handle.
            int ret = Bit_LoginByTokenEx(url, businessGuid, token, idpGuid, grantType, applicationData, ref this.handle);

            if (ret != 0)
            {
                throw new BitAnswerException(ret);
            }
        }

        /// <illustrate>
        /// Logout. 
        /// </illustrate>
        public void Logout()
        {
            // Passes the handle by value, so the export cannot alter this.handle itself.
            int ret = Bit_Logout(this.handle);

            if (ret != 0)
            {
                throw new BitAnswerException(ret);
            }
        }

        /// <illustrate>
        /// Convert feature value to expiration date. 
        /// </illustrate>
        public UInt32 ConvertFeature(UInt32 featureId, UInt32 para1, UInt32 para2, UInt32 para3, UInt32 para4)
        {
            UInt32 result = 0;
            // Forwards the four parameters untouched. result starts at 0 and is returned only when
            // the export reports 0; on any other code the throw comes first.
            int ret = Bit_ConvertFeature(this.handle, featureId, para1, para2, para3, para4, ref result);

            if (ret != 0)
            {
                throw new BitAnswerException(ret);
            }

            return result;
        }

        /// <illustrate>
        /// Read the feature value.
        /// </illustrate>
        public UInt32 ReadFeature(uint featureId)
        {
            UInt32 featureValue = 0;
            // The value arrives through the ref argument. A failing call never returns the initial
            // 0, because the check throws before the return.
            int ret = Bit_ReadFeature(this.handle, featureId, ref featureValue);

            if (ret != 0)
            {
                throw new BitAnswerException(ret);
            }

            return featureValue;
        }

        /// <illustrate>
        /// Write value of feature. 
        /// </illustrate>
        public void WriteFeature(UInt32 featureId, UInt32 featureValue)
        {
            // Both values go by value, and only the return code comes back.
            int ret = Bit_WriteFeature(this.handle, featureId, featureValue);

            if (ret != 0)
            {
                throw new BitAnswerException(ret);
            }
        }

        /// <illustrate>
        /// Encrypt the input plain buffer. 
        /// </illustrate>
        public Byte[] EncryptFeature(UInt32 featureId, Byte[] plainBuffer)
        {
            // A null input gives length 0, so the export receives a null pointer with a zero
            // length, and an empty array is returned on success.
            UInt32 bufferLen = 0;
            if (plainBuffer != null)
                bufferLen = (UInt32)plainBuffer.Length;

            // One length serves both buffers: for example, 16 plain bytes give a 16-byte cipher
            // buffer and bufferLen 16.
            byte[] cipherBuffer = new byte[bufferLen];
            // Byte arrays are pinned and passed as pointers, so bytes the export writes into
            // cipherBuffer are visible here after the call without a copy.
            int ret = Bit_EncryptFeature(this.handle, featureId, plainBuffer, cipherBuffer, bufferLen);

            if (ret != 0)
            {
                throw new BitAnswerException(ret);
            }

            return cipherBuffer;
        }

        /// <illustrate>
        /// Decrypt the input data buffer. 
        /// </illustrate>
        public Byte[] DecryptFeature(UInt32 featureId, Byte[] cipherBuffer)
        {
            // Mirrors EncryptFeature with the roles swapped: a null cipher input means length 0
            // and an empty result.
            UInt32 bufferLen = 0;
            if (cipherBuffer != null)
                bufferLen = (UInt32)cipherBuffer.Length;

            byte[] plainBuffer = new byte[bufferLen];
            // The plain buffer has the same length as the input, and the export writes into it
            // through the pinned pointer.
            int ret = Bit_DecryptFeature(this.handle, featureId, cipherBuffer, plainBuffer, bufferLen);

            if (ret != 0)
            {
                throw new BitAnswerException(ret);
            }

            return plainBuffer;
        }

        /// <illustrate>
        /// Query feature capacity. 
        /// </illustrate>
        public UInt32 QueryFeature(UInt32 featureId)
        {
            UInt32 capacity = 0;
            // The capacity comes back through the ref argument.
            int ret = Bit_QueryFeature(this.handle, featureId, ref capacity);

            if (ret != 0)
            {
                throw new BitAnswerException(ret);
            }

            return capacity;
        }

        /// <illustrate>
        /// Query feature capacity by Query Type. 
        /// </illustrate>
        public UInt32 QueryFeatureEx(UInt32 featureId, QueryType mode, UInt32 required, string scope)
        {
            UInt32 capacity = 0;
            // QueryType is passed as the enum itself, matching the extern parameter type, rather
            // than being cast to int as LoginMode is. scope is marshaled as an ANSI string.
            int ret = Bit_QueryFeatureEx(this.handle, featureId, mode, required, scope, ref capacity);

            if (ret != 0)
            {
                throw new BitAnswerException(ret);
            }

            return capacity;
        }

        /// <summary>
        /// Wraps the separate native pointer produced by Bit_QueryFeatureEx2. The outer handle is
        /// used only in the constructor, so later calls on the ticket depend on the ticket pointer
        /// alone.
        /// </summary>
        public class Ticket
        {
            /// <summary>
            /// Zero until the constructor's export writes it through ref. Because the constructor
            /// throws on any nonzero code, a Ticket object exists only after a zero return.
            /// </summary>
            private UIntPtr ticket = UIntPtr.Zero;

            public Ticket(UIntPtr handle, string featureName, QueryType mode, UInt32 required, string scope)
            {
                // A nested class may call the outer class's private static externs. The feature is
                // named by a string here, whereas the other query methods use a numeric id.
                int ret = Bit_QueryFeatureEx2(handle, featureName, mode, required, scope, ref ticket);

                if (ret != 0)
                {
                    throw new BitAnswerException(ret);
                }
            }

            /// <illustrate>
            /// Release feature capacity by Query Type.
            /// </illustrate>
            public void ReleaseFeatureEx2(UInt32 consumed)
            {
                // Needs only the ticket pointer and the consumed amount, with no outer handle.
                int ret = Bit_ReleaseFeatureEx2(ticket, consumed);

                if (ret != 0)
                {
                    throw new BitAnswerException(ret);
                }
            }

            /// <illustrate>
            /// Query ticket Information.
            /// </illustrate> 
            public string GetTicketInfo(UInt32 type)
            {
                int ret = 0;
                // Starts at 2 * 5120 = 10240 bytes. The size goes by ref, so the export can write
                // a size back into infoSize.
                UInt32 infoSize = 2 * 5120;
                // Allows at most five tries. If the export leaves the size unchanged and keeps
                // returning 260, the buffers are 10240, 20480, 40960, 81920 and 163840 bytes, and
                // the loop then ends and 260 is thrown.
                for (int i = 0; i < 5; i++)
                {
                    // Each pass allocates a fresh zeroed buffer of the current infoSize, so
                    // nothing from an earlier try carries over.
                    byte[] info = new byte[infoSize];

                    ret = Bit_GetTicketInfo(this.ticket, type, info, ref infoSize);
                    if (ret == 0)
                    {
                        // On success the buffer is decoded as UTF-8.
                        return Encoding.UTF8.GetString(info);
                    }
                    else if (ret != 260)
                    {
                        // Any nonzero code other than 260 leaves the loop at once and is thrown
                        // below with no retry.
                        break;
                    }

                    // Doubles whatever infoSize holds after the call. This may be a value the
                    // export wrote back rather than the size just offered.
                    infoSize <<= 1;
                }

                throw new BitAnswerException(ret);
            }
        }
        /// <illustrate>
        /// Query feature capacity by Query Type. 
        /// </illustrate>
        public Ticket QueryFeatureEx2(string featureName, QueryType mode, UInt32 required, string scope)
        {
            // The handle value is copied into the constructor call, so a later login on this
            // instance does not affect a ticket already made.
            return new Ticket(this.handle, featureName, mode, required, scope);
        }

        /// <illustrate>
        /// Release feature capacity. 
        /// </illustrate>
        public UInt32 ReleaseFeature(uint featureId)
        {
            // The export returns a capacity through ref, even though this is a release.
            UInt32 capacity = 0;
            int ret = Bit_ReleaseFeature(this.handle, featureId, ref capacity);

            if (ret != 0)
            {
                throw new BitAnswerException(ret);
            }

            return capacity;
        }

        /// <illustrate>
        /// Release feature capacity by Query Type.
        /// </illustrate>
        public UInt32 ReleaseFeatureEx(UInt32 featureId, UInt32 consumed, string scope)
        {
            UInt32 capacity = 0;
            // Sends the consumed amount and a scope string, and receives a capacity through ref.
            int ret = Bit_ReleaseFeatureEx(this.handle, featureId, consumed, scope, ref capacity);

            if (ret != 0)
            {
                throw new BitAnswerException(ret);
            }

            return capacity;
        }

        /// <illustrate>
        /// Get Bitserver information.
        /// </illustrate>
        public FEATURE_INFO GetFeatureInfo(UInt32 featureId)
        {
            // The struct is passed by ref, so the marshaler copies it to native memory and copies
            // the export's result back into featureInfo.
            FEATURE_INFO featureInfo = new FEATURE_INFO();
            int ret = Bit_GetFeatureInfo(this.handle, featureId, ref featureInfo);

            if (ret != 0)
            {
                throw new BitAnswerException(ret);
            }

            return featureInfo;
        }

        /// <illustrate>
        /// Get Bitserver information by Scope.
        /// </illustrate>
        public UInt32 GetFeatureInfo2(string featureName, string scope)
        {
            UInt32 capacity = 0;
            // Looks the feature up by name and scope. The single number that comes back arrives
            // through ref, into the parameter the extern declaration names expired.
            int ret = Bit_GetFeatureInfo2(this.handle, featureName, scope, ref capacity);

            if (ret != 0)
            {
                throw new BitAnswerException(ret);
            }

            return capacity;
        }

        /// <illustrate>
        /// Get data item number.
        /// </illustrate>
        public UInt32 GetDataItemNum()
        {
            UInt32 number = 0;

            // The count arrives through the ref argument.
            int ret = Bit_GetDataItemNum(this.handle, ref number);
            if (ret != 0)
            {
                throw new BitAnswerException(ret);
            }

            return number;
        }

        /// <illustrate>
        /// Get data item name by index.
        /// </illustrate>
        public String GetDataItemName(UInt32 index)
        {
            // Offers 129 bytes, with the size passed by ref.
            UInt32 length = 129;
            byte[] dataItemName = new byte[length];

            int ret = Bit_GetDataItemName(this.handle, index, dataItemName, ref length);
            if (ret != 0)
            {
                throw new BitAnswerException(ret);
            }

            // Decodes with the gbk code page rather than UTF-8 as the other text results do. That
            // encoding must be available at run time, or GetEncoding throws.
            return System.Text.Encoding.GetEncoding("gbk").GetString(dataItemName);
        }

        /// <illustrate>
        /// Get value of data item.
        /// </illustrate>
        public Byte[] GetDataItem(String dataItemName)
        {
            // Offers 512 * 2 = 1024 bytes. After the call, length holds the size the export
            // reports.
            UInt32 length = 512 * 2;
            byte[] dataItemValue = new byte[length];

            int ret = Bit_GetDataItem(this.handle, dataItemName, dataItemValue, ref length);
            if (ret != 0)
            {
                throw new BitAnswerException(ret);
            }

            // Copies only the reported bytes, so a reported 20 gives a 20-byte array. A reported
            // length above 1024 would make Array.Copy throw.
            byte[] realDataItemValue = new byte[length];
            Array.Copy(dataItemValue, realDataItemValue, length);

            return realDataItemValue;
        }

        /// <illustrate>
        /// Set value of data item.
        /// </illustrate>
        public void SetDataItem(string dataItemName, byte[] dataItemValue)
        {
            UInt32 dataItemValueLen = 0;
            // A null value is sent as a null pointer with length 0.
            if (dataItemValue != null)
                dataItemValueLen = (UInt32)dataItemValue.Length;

            int ret = Bit_SetDataItem(this.handle, dataItemName, dataItemValue, dataItemValueLen);

            if (ret != 0)
            {
                throw new BitAnswerException(ret);
            }
        }

        /// <illustrate>
        /// Remove data item.
        /// </illustrate>
        public void RemoveDataItem(string dataItemName)
        {
            // Only the name identifies the item to remove.
            int ret = Bit_RemoveDataItem(this.handle, dataItemName);

            if (ret != 0)
            {
                throw new BitAnswerException(ret);
            }
        }

        /// <illustrate>
        /// Get information of session. 
        /// </illustrate>
        public string GetSessionInfo(SessionType type)
        {
            int ret = 0;
            // Uses the same grow-and-retry scheme as Ticket.GetTicketInfo, starting at 10240
            // bytes.
            UInt32 sessionInfoLen = 2 * 5120;
            // Allows five tries at most. Only return code 260 leads to another, larger try.
            for (int i = 0; i < 5; i++)
            {
                byte[] sessionInfo = new byte[sessionInfoLen];

                // The enum is cast to UInt32 for the export. sessionInfoLen goes by ref and may be
                // rewritten by the call.
                ret = Bit_GetSessionInfo(this.handle, (UInt32)type, sessionInfo, ref sessionInfoLen);
                if (ret == 0)
                {
                    return Encoding.UTF8.GetString(sessionInfo);
                }
                else if (ret != 260)
                {
                    // Any other failure code ends the loop and is thrown without a retry.
                    break;
                }

                // Doubling after the fifth failed try has no effect, because the loop ends and the
                // last code is thrown.
                sessionInfoLen <<= 1;
            }

            throw new BitAnswerException(ret);
        }

        /// <illustrate>
        /// Set state of session. 
        /// </illustrate>
        public void SetSessionState(UInt32 state)
        {
            // The third argument, named reserved in the declaration, is always null here.
            int ret = Bit_SetSessionState(this.handle, state, null);

            if (ret != 0)
            {
                throw new BitAnswerException(ret);
            }
        }

        /// <illustrate>
        /// Get base information of sn. 
        /// </illustrate>
        public string GetInfo(String sn, InfoType type)
        {
            // Needs no handle: the target is named by the sn string together with applicationData,
            // so no login state of this instance is involved.
            int ret = 0;
            UInt32 infoSize = 2 * 5120;
            for (int i = 0; i < 5; i++)
            {
                byte[] info = new byte[infoSize];

                // Uses the same 10240-byte start, doubling on 260 and five-try limit as
                // GetSessionInfo.
                ret = Bit_GetInfo(sn, applicationData, (UInt32)type, info, ref infoSize);
                if (ret == 0)
                {
                    return Encoding.UTF8.GetString(info);
                }
                else if (ret != 260)
                {
                    break;
                }

                infoSize <<= 1;
            }

            throw new BitAnswerException(ret);
        }

        /// <illustrate>
        /// Update Bit Server. 
        /// </illustrate>
        public void UpdateOnline(String url, String sn)
        {
            // Takes no handle. The url, sn and applicationData are all the export receives.
            int ret = Bit_UpdateOnline(url, sn, applicationData);

            if (ret != 0)
            {
                throw new BitAnswerException(ret);
            }
        }

        /// <illustrate>
        /// Get request information used to update offline. 
        /// </illustrate>
        public string GetRequestInfo(String sn, BindingType bindingType)
        {
            int ret = 0;
            // Starts with the usual 10240-byte buffer and retries on 260.
            UInt32 requestInfoSize = 2 * 5120;
            for (int i = 0; i < 5; i++)
            {
                byte[] requestInfo = new byte[requestInfoSize];

                // The binding type enum is cast to UInt32 to match the export.
                ret = Bit_GetRequestInfo(sn, applicationData, (UInt32)bindingType, requestInfo, ref requestInfoSize);
                if (ret == 0)
                {
                    return Encoding.UTF8.GetString(requestInfo);
                }
                else if (ret != 260)
                {
                    break;
                }

                requestInfoSize <<= 1;
            }

            throw new BitAnswerException(ret);
        }

        /// <illustrate>
        /// Get update information used to update offline. 
        /// </illustrate>
        public string GetUpdateInfo(String url, String sn, string requestInfo)
        {
            int ret = 0;
            // The requestInfo argument is a string, the same type GetRequestInfo returns, and it
            // goes to the export as ANSI text.
            UInt32 updateInfoSize = 2 * 5120;
            for (int i = 0; i < 5; i++)
            {
                byte[] updateInfo = new byte[updateInfoSize];

                // Retries on 260 with a doubled buffer, like the other text methods.
                ret = Bit_GetUpdateInfo(url, sn, applicationData, requestInfo, updateInfo, ref updateInfoSize);
                if (ret == 0)
                {
                    return Encoding.UTF8.GetString(updateInfo);
                }
                else if (ret != 260)
                {
                    break;
                }

                updateInfoSize <<= 1;
            }

            throw new BitAnswerException(ret);
        }

        /// <illustrate>
        /// Apply update information. 
        /// </illustrate>
        public string ApplyUpdateInfo(string updateInfo)
        {
            int ret = 0;
            // The updateInfo argument is a string, the same type GetUpdateInfo returns. The
            // receipt text is read back with the grow-and-retry loop.
            UInt32 receiptInfoSize = 2 * 5120;
            for (int i = 0; i < 5; i++)
            {
                byte[] receiptInfo = new byte[receiptInfoSize];

                ret = Bit_ApplyUpdateInfo(applicationData, updateInfo, receiptInfo, ref receiptInfoSize);
                if (ret == 0)
                {
                    return Encoding.UTF8.GetString(receiptInfo);
                }
                else if (ret != 260)
                {
                    break;
                }

                receiptInfoSize <<= 1;
            }

            throw new BitAnswerException(ret);
        }

        /// <illustrate>
        /// Set Root Path. 
        /// </illustrate>
        public void SetRootPath(string path)
        {
            // Only the path string is passed, with no handle or application data.
            int ret = Bit_SetRootPath(path);

            if (ret != 0)
            {
                throw new BitAnswerException(ret);
            }
        }

        /// <illustrate>
        /// Get Product Path. 
        /// </illustrate>
        public string GetProductPath()
        {
            // Uses a fixed 256-byte buffer whose size goes by value. Unlike the text methods
            // above, there is no retry, and the export cannot report a larger size back.
            byte[] product_path = new byte[256];
            uint product_path_size = (uint)product_path.Length;
            int ret = Bit_GetProductPath(applicationData, product_path, product_path_size);
            if (ret != 0)
            {
                throw new BitAnswerException(ret);
            }

            return Encoding.UTF8.GetString(product_path);
        }

        /// <illustrate>
        /// Get revocation information used to revoke offline. 
        /// </illustrate>
        public string Revoke(String sn)
        {
            int ret = 0;
            // Uses the same five-try doubling loop, starting at 10240 bytes.
            UInt32 revocationInfoSize = 2 * 5120;
            for (int i = 0; i < 5; i++)
            {
                byte[] revocationInfo = new byte[revocationInfoSize];

                // Passes null for the url but supplies a buffer for the revocation text.
                // RevokeOnline calls the same export the other way round.
                ret = Bit_Revoke(null, sn, applicationData, revocationInfo, ref revocationInfoSize);
                if (ret == 0)
                {
                    return Encoding.UTF8.GetString(revocationInfo);
                }
                else if (ret != 260)
                {
                    break;
                }

                revocationInfoSize <<= 1;
            }

            throw new BitAnswerException(ret);
        }

        /// <illustrate>
        /// Revoke Online. 
        /// </illustrate>
        public void RevokeOnline(String url, String sn)
        {
            // The size still goes by ref because the shared Bit_Revoke declaration requires it.
            UInt32 revocationInfoSize = 2 * 5120;

            // Passes a url and a null buffer, so no text comes back. Only the return code is
            // checked.
            int ret = Bit_Revoke(url, sn, applicationData, null, ref revocationInfoSize);

            if (ret != 0)
            {
                throw new BitAnswerException(ret);
            }
        }

        // Set Network Proxy.
        public void SetProxy(string host, uint port, string userId, string password)
        {
            // Host, port and credentials go with applicationData. No handle is involved.
            int ret = Bit_SetProxy(applicationData, host, port, userId, password);

            if (ret != 0)
            {
                throw new BitAnswerException(ret);
            }
        }

        // setting Bit Server address.
        public void SetLocalServer(string host, uint port, uint timeoutSeconds)
        {
            // The port and timeout are passed as UInt32 values, next to the host string and
            // applicationData.
            int ret = Bit_SetLocalServer(applicationData, host, port, timeoutSeconds);

            if (ret != 0)
            {
                throw new BitAnswerException(ret);
            }
        }

        // Remove sn account from Local Server.
        public void RemoveSn(string sn)
        {
            // The sn string and applicationData are all the export receives.
            int ret = Bit_RemoveSn(sn, applicationData);

            if (ret != 0)
            {
                throw new BitAnswerException(ret);
            }
        }

        // get request for borrowing.
        public string GetBorrowRequest(string sn, uint durationDays)
        {
            int ret = 0;
            // Sends the sn and a duration in days, and reads the request text back with the
            // grow-and-retry loop.
            UInt32 requestInfoSize = 2 * 5120;
            for (int i = 0; i < 5; i++)
            {
                byte[] requestInfo = new byte[requestInfoSize];

                ret = Bit_GetBorrowRequest(sn, applicationData, durationDays, requestInfo, ref requestInfoSize);
                if (ret == 0)
                {
                    return Encoding.UTF8.GetString(requestInfo);
                }
                else if (ret != 260)
                {
                    break;
                }

                requestInfoSize <<= 1;
            }

            throw new BitAnswerException(ret);
        }

        // get request for borrowing.
        public string GetBorrowFeatureRequest(uint durationDays, string scope)
        {
            int ret = 0;
            UInt32 requestInfoSize = 2 * 5120;
            for (int i = 0; i < 5; i++)
            {
                byte[] requestInfo = new byte[requestInfoSize];

                // The first argument, named reserve in the declaration, is always null here. Scope
                // and duration follow applicationData.
                ret = Bit_GetBorrowFeatureRequest(null, applicationData, durationDays, scope, requestInfo, ref requestInfoSize);
                if (ret == 0)
                {
                    return Encoding.UTF8.GetString(requestInfo);
                }
                else if (ret != 260)
                {
                    break;
                }

                requestInfoSize <<= 1;
            }

            throw new BitAnswerException(ret);
        }

        // apply borrow information.
        public void ApplyBorrowInfo(string borrowInfo)
        {
            // Takes a borrow info string, the same type ProcessBorrowRequest returns.
            int ret = Bit_ApplyBorrowInfo(applicationData, borrowInfo);

            if (ret != 0)
            {
                throw new BitAnswerException(ret);
            }
        }

        // query SDK version
        public UInt32 GetVersion()
        {
            UInt32 version = 0;
            // Needs no handle or application data. The version comes back as a single UInt32
            // through ref.
            int ret = Bit_GetVersion(ref version);

            if (ret != 0)
            {
                throw new BitAnswerException(ret);
            }

            return version;
        }

        // get sn by device code and get ukey.
        public void CheckOutSn(string url, UInt32 featureId, UInt32 durationDays)
        {
            // Sends the url, feature id, applicationData and duration. No handle is used.
            int ret = Bit_CheckOutSn(url, featureId, applicationData, durationDays);

            if (ret != 0)
            {
                throw new BitAnswerException(ret);
            }
        }

        // get sn by scope, device code and get ukey.
        public void CheckOutSnEx(string url, UInt32 featureId, string scope, UInt32 durationDays)
        {
            // Adds a scope string between the feature id and applicationData, following the
            // extern's parameter order.
            int ret = Bit_CheckOutSnEx(url, featureId, scope, applicationData, durationDays);

            if (ret != 0)
            {
                throw new BitAnswerException(ret);
            }
        }

        // check out multi features of sn.
        public void CheckOutFeatures(string url, UInt32[] featureIds, UInt32 durationDays)
        {
            // A null array gives count 0 and a null pointer. For example, {1, 2, 3} gives
            // featuresSize 3, and the export reads three values from the pinned array.
            UInt32 featuresSize = 0;
            if (featureIds != null)
                featuresSize = (UInt32)featureIds.Length;
            int ret = Bit_CheckOutFeatures(url, applicationData, featureIds, featuresSize, durationDays);

            if (ret != 0)
            {
                throw new BitAnswerException(ret);
            }
        }

        // check in sn.
        public void CheckIn(string url, UInt32 featureId)
        {
            // Sends the url, feature id and applicationData, in the declaration's order.
            int ret = Bit_CheckIn(url, featureId, applicationData);

            if (ret != 0)
            {
                throw new BitAnswerException(ret);
            }
        }

        // check in sn by scope.
        public void CheckInEx(string url, UInt32 featureId, string scope)
        {
            // Like CheckIn, with a scope string placed before applicationData.
            int ret = Bit_CheckInEx(url, featureId, scope, applicationData);

            if (ret != 0)
            {
                throw new BitAnswerException(ret);
            }
        }

        // processing support request.
        public string ProcessBorrowRequest(string requestInfo)
        {
            int ret = 0;
            // Takes a request string, the same type GetBorrowRequest returns, and reads the result
            // back with the 10240-byte doubling loop.
            UInt32 borrowInfoSize = 2 * 5120;
            for (int i = 0; i < 5; i++)
            {
                byte[] borrowInfo = new byte[borrowInfoSize];

                ret = Bit_ProcessBorrowRequest(applicationData, requestInfo, borrowInfo, ref borrowInfoSize);
                if (ret == 0)
                {
                    return Encoding.UTF8.GetString(borrowInfo);
                }
                else if (ret != 260)
                {
                    break;
                }

                borrowInfoSize <<= 1;
            }

            throw new BitAnswerException(ret);
        }

        // throw internal exception, just for test
        public void TestBitService(string url, string sn, UInt32 featureId)
        {
            // Takes no handle: the url, sn, feature id and applicationData are passed directly.
            int ret = Bit_TestBitService(url, sn, featureId, applicationData);

            if (ret != 0)
            {
                throw new BitAnswerException(ret);
            }
        }

        // set custom information.
        public void SetCustomInfo(UInt32 infoId, byte[] infoData)
        {
            // A null infoData is sent as a null pointer with size 0. No handle is involved.
            UInt32 infoDataSize = 0;
            if (infoData != null)
                infoDataSize = (UInt32)infoData.Length;

            int ret = Bit_SetCustomInfo(infoId, infoData, infoDataSize);

            if (ret != 0)
            {
                throw new BitAnswerException(ret);
            }
        }

        // set attribution of SDK.
        public void SetAttr(UInt32 type, byte[] data)
        {
            // Unlike SetCustomInfo, no length goes with data, so the export gets only the pointer,
            // the type value and the handle.
            int ret = Bit_SetAttr(this.handle, type, data);

            if (ret != 0)
            {
                throw new BitAnswerException(ret);
            }
        }

        // set version of APP.
        public void SetAppVersion(UInt32 version)
        {
            // Process-level setting: no handle or application data is passed.
            int ret = Bit_SetAppVersion(version);

            if (ret != 0)
            {
                throw new BitAnswerException(ret);
            }
        }

        // Interface declaration to import the native library
        [DllImport(BitAnswerDllName, EntryPoint = "Bit_Login")]
        static extern int Bit_Login(string url, string sn, Byte[] applicationData, ref UIntPtr handle, int mode);

        /// <summary>
        /// With no CharSet given, string arguments marshal as ANSI, and with no CallingConvention
        /// the platform default applies, which is stdcall on x86. Blittable arrays such as byte[]
        /// and UInt32[] are pinned and passed as a pointer to their first element. Each EntryPoint
        /// names the export explicitly, so renaming a C# method does not change which export is
        /// bound.
        /// </summary>
        [DllImport(BitAnswerDllName, EntryPoint = "Bit_LoginEx")]
        static extern int Bit_LoginEx(string url, string sn, UInt32 featureId, string xmlScope, Byte[] applicationData, ref UIntPtr handle, int mode);

        [DllImport(BitAnswerDllName, EntryPoint = "Bit_LoginByPassword")]
        static extern int Bit_LoginByPassword(string url, string businessGuid, string businessSecret, string account,
                                              string password, Byte[] applicationData, ref UIntPtr handle);

        [DllImport(BitAnswerDllName, EntryPoint = "Bit_LoginByToken")]
        static extern int Bit_LoginByToken(string url, string token, Byte[] applicationData, ref UIntPtr handle);

        [DllImport(BitAnswerDllName, EntryPoint = "Bit_LoginByTokenEx")]
        static extern int Bit_LoginByTokenEx(string url, String businessGuid, string token, string idpGuid, string grantType, Byte[] applicationData, ref UIntPtr handle);

        /// <summary>
        /// The handle goes by value, whereas the login imports take it by ref so the export can
        /// fill it.
        /// </summary>
        [DllImport(BitAnswerDllName, EntryPoint = "Bit_Logout")]
        static extern int Bit_Logout(UIntPtr handle);

        [DllImport(BitAnswerDllName, EntryPoint = "Bit_ConvertFeature")]
        static extern int Bit_ConvertFeature(UIntPtr handle, UInt32 featureId, UInt32 para1, UInt32 para2, UInt32 para3, UInt32 para4, ref UInt32 result);

        [DllImport(BitAnswerDllName, EntryPoint = "Bit_ReadFeature")]
        static extern int Bit_ReadFeature(UIntPtr handle, UInt32 featureId, ref UInt32 featureValue);

        [DllImport(BitAnswerDllName, EntryPoint = "Bit_WriteFeature")]
        static extern int Bit_WriteFeature(UIntPtr handle, UInt32 featureId, UInt32 featureValue);

        [DllImport(BitAnswerDllName, EntryPoint = "Bit_EncryptFeature")]
        static extern int Bit_EncryptFeature(UIntPtr handle, UInt32 featureId, byte[] plainBuffer, byte[] cipherBuffer, UInt32 bufferLen);

        [DllImport(BitAnswerDllName, EntryPoint = "Bit_DecryptFeature")]
        static extern int Bit_DecryptFeature(UIntPtr handle, UInt32 featureId, byte[] cipherBuffer, byte[] plainBuffer, UInt32 bufferLen);

        [DllImport(BitAnswerDllName, EntryPoint = "Bit_QueryFeature")]
        static extern int Bit_QueryFeature(UIntPtr handle, UInt32 featureId, ref UInt32 capacity);

        [DllImport(BitAnswerDllName, EntryPoint = "Bit_QueryFeatureEx")]
        static extern int Bit_QueryFeatureEx(UIntPtr handle, UInt32 featureId, QueryType mode, UInt32 required, string scope, ref UInt32 capacity);

        /// <summary>
        /// The ticket is received through ref into the Ticket instance's own field.
        /// </summary>
        [DllImport(BitAnswerDllName, EntryPoint = "Bit_QueryFeatureEx2")]
        static extern int Bit_QueryFeatureEx2(UIntPtr handle, string featureName, QueryType mode, UInt32 required, string scope, ref UIntPtr ticket);


        [DllImport(BitAnswerDllName, EntryPoint = "Bit_ReleaseFeature")]
        static extern int Bit_ReleaseFeature(UIntPtr handle, UInt32 featureId, ref UInt32 capacity);

        [DllImport(BitAnswerDllName, EntryPoint = "Bit_ReleaseFeatureEx")]
        static extern int Bit_ReleaseFeatureEx(UIntPtr handle, UInt32 featureId, UInt32 consumed, string scope, ref UInt32 capacity);

        [DllImport(BitAnswerDllName, EntryPoint = "Bit_ReleaseFeatureEx2")]
        static extern int Bit_ReleaseFeatureEx2(UIntPtr ticket, UInt32 consumed);

        /// <summary>
        /// The struct goes by ref, so its sequential layout must match the export's record exactly.
        /// </summary>
        [DllImport(BitAnswerDllName, EntryPoint = "Bit_GetFeatureInfo")]
        static extern int Bit_GetFeatureInfo(UIntPtr handle, UInt32 featureId, ref FEATURE_INFO featureInfo);

        [DllImport(BitAnswerDllName, EntryPoint = "Bit_GetFeatureInfo2")]
        static extern int Bit_GetFeatureInfo2(UIntPtr handle, string featureName, string scope, ref UInt32 expired);

        [DllImport(BitAnswerDllName, EntryPoint = "Bit_GetTicketInfo")]
        static extern int Bit_GetTicketInfo(UIntPtr ticket, UInt32 type, byte[] xmlInfo, ref UInt32 size);


        [DllImport(BitAnswerDllName, EntryPoint = "Bit_GetDataItemNum")]
        static extern int Bit_GetDataItemNum(UIntPtr handle, ref UInt32 number);

        [DllImport(BitAnswerDllName, EntryPoint = "Bit_GetDataItemName")]
        static extern int Bit_GetDataItemName(UIntPtr handle, UInt32 index, byte[] dataItemName, ref UInt32 DataItemNameLen);

        [DllImport(BitAnswerDllName, EntryPoint = "Bit_GetDataItem")]
        static extern int Bit_GetDataItem(UIntPtr handle, string dataItemName, byte[] dataItemValue, ref UInt32 dataItemValueLen);

        [DllImport(BitAnswerDllName, EntryPoint = "Bit_SetDataItem")]
        static extern int Bit_SetDataItem(UIntPtr handle, string dataItemName, byte[] dataItemValue, UInt32 dataItemValueLen);

        [DllImport(BitAnswerDllName, EntryPoint = "Bit_RemoveDataItem")]
        static extern int Bit_RemoveDataItem(UIntPtr handle, string dataItemName);

        [DllImport(BitAnswerDllName, EntryPoint = "Bit_GetSessionInfo")]
        static extern int Bit_GetSessionInfo(UIntPtr handle, UInt32 type, byte[] sessionInfo, ref UInt32 sessionInfoLen);

        /// <summary>
        /// The last parameter is a byte pointer, and the wrapper always passes null for it.
        /// </summary>
        [DllImport(BitAnswerDllName, EntryPoint = "Bit_SetSessionState")]
        static extern int Bit_SetSessionState(UIntPtr handle, UInt32 state, byte[] reserved);

        [DllImport(BitAnswerDllName, EntryPoint = "Bit_GetRequestInfo")]
        static extern int Bit_GetRequestInfo(string sn, Byte[] applicationData, UInt32 bindingType, byte[] requestInfo, ref UInt32 requestInfoSize);

        /// <summary>
        /// Shared by Revoke and RevokeOnline, which differ only in which of url and buffer they
        /// pass as null.
        /// </summary>
        [DllImport(BitAnswerDllName, EntryPoint = "Bit_Revoke")]
        static extern int Bit_Revoke(string url, string sn, Byte[] applicationData, byte[] revocationInfo, ref UInt32 revocationInfoSize);

        [DllImport(BitAnswerDllName, EntryPoint = "Bit_GetUpdateInfo")]
        static extern int Bit_GetUpdateInfo(string url, string sn, Byte[] applicationData, string requestInfo, byte[] updateInfo, ref UInt32 updateInfoSize);

        [DllImport(BitAnswerDllName, EntryPoint = "Bit_ApplyUpdateInfo")]
        static extern int Bit_ApplyUpdateInfo(Byte[] applicationData, string updateInfo, byte[] receiptInfo, ref UInt32 receiptInfoSize);

        [DllImport(BitAnswerDllName, EntryPoint = "Bit_UpdateOnline")]
        static extern int Bit_UpdateOnline(string url, string sn, Byte[] applicationData);

        [DllImport(BitAnswerDllName, EntryPoint = "Bit_SetRootPath")]
        static extern int Bit_SetRootPath(string szPath);

        /// <summary>
        /// The size goes by value, not by ref, so the export cannot report a needed size back.
        /// </summary>
        [DllImport(BitAnswerDllName, EntryPoint = "Bit_GetProductPath")]
        static extern int Bit_GetProductPath(Byte[] applicationData, Byte[] productPath, UInt32 productPathSize);

        [DllImport(BitAnswerDllName, EntryPoint = "Bit_SetLocalServer")]
        static extern int Bit_SetLocalServer(Byte[] applicationData, string host, UInt32 port, UInt32 timeoutSeconds);
        
        [DllImport(BitAnswerDllName, EntryPoint = "Bit_SetProxy")]
        static extern int Bit_SetProxy(Byte[] applicationData, string host, UInt32 port, string userId, string password);

        [DllImport(BitAnswerDllName, EntryPoint = "Bit_GetInfo")]
        static extern int Bit_GetInfo(string sn, byte[] applicationData, UInt32 type, byte[] info, ref UInt32 infoSize);

        [DllImport(BitAnswerDllName, EntryPoint = "Bit_GetVersion")]
        static extern int Bit_GetVersion(ref UInt32 version);

        [DllImport(BitAnswerDllName, EntryPoint = "Bit_SetAppVersion")]
        static extern int Bit_SetAppVersion(UInt32 version);

        [DllImport(BitAnswerDllName, EntryPoint = "Bit_RemoveSn")]
        static extern int Bit_RemoveSn(string sn, Byte[] applicationData);

        [DllImport(BitAnswerDllName, EntryPoint = "Bit_GetBorrowRequest")]
        static extern int Bit_GetBorrowRequest(string sn, Byte[] applicationData, UInt32 durationDays, byte[] requestInfo, ref UInt32 requestInfoSize);

        /// <summary>
        /// The first string parameter is named reserve, and the wrapper always passes null for it.
        /// </summary>
        [DllImport(BitAnswerDllName, EntryPoint = "Bit_GetBorrowFeatureRequest")]
        static extern int Bit_GetBorrowFeatureRequest(string reserve, Byte[] applicationData, UInt32 durationDays, string scope, byte[] requestInfo, ref UInt32 requestInfoSize);

        [DllImport(BitAnswerDllName, EntryPoint = "Bit_ApplyBorrowInfo")]
        static extern int Bit_ApplyBorrowInfo(Byte[] applicationData, string borrowInfo);

        [DllImport(BitAnswerDllName, EntryPoint = "Bit_CheckOutSn")]
        static extern int Bit_CheckOutSn(string url, UInt32 featureId, Byte[] applicationData, UInt32 durationDays);

        [DllImport(BitAnswerDllName, EntryPoint = "Bit_CheckOutSnEx")]
        static extern int Bit_CheckOutSnEx(string url, UInt32 featureId, string scope, Byte[] applicationData, UInt32 durationDays);

        /// <summary>
        /// The UInt32 array is pinned and passed as a pointer, with featuresSize giving its element
        /// count.
        /// </summary>
        [DllImport(BitAnswerDllName, EntryPoint = "Bit_CheckOutFeatures")]
        static extern int Bit_CheckOutFeatures(string url, Byte[] applicationData, UInt32[] features, UInt32 featuresSize, UInt32 durationDays);

        [DllImport(BitAnswerDllName, EntryPoint = "Bit_CheckIn")]
        static extern int Bit_CheckIn(string url, UInt32 featureId, Byte[] applicationData);

        [DllImport(BitAnswerDllName, EntryPoint = "Bit_CheckInEx")]
        static extern int Bit_CheckInEx(string url, UInt32 featureId, string scope, Byte[] applicationData);

        [DllImport(BitAnswerDllName, EntryPoint = "Bit_ProcessBorrowRequest")]
        static extern int Bit_ProcessBorrowRequest(Byte[] applicationData, string requestInfo, byte[] borrowInfo, ref UInt32 borrowInfoSize);

        [DllImport(BitAnswerDllName, EntryPoint = "Bit_TestBitService")]
        static extern int Bit_TestBitService(string url, string sn, UInt32 featureId, Byte[] applicationData);

        [DllImport(BitAnswerDllName, EntryPoint = "Bit_SetCustomInfo")]
        static extern int Bit_SetCustomInfo(UInt32 infoId, byte[] infoData, UInt32 infoDataSize);

        /// <summary>
        /// Takes a handle, a type and a data pointer, with no length parameter.
        /// </summary>
        [DllImport(BitAnswerDllName, EntryPoint = "Bit_SetAttr")]
        static extern int Bit_SetAttr(UIntPtr handle, UInt32 type, byte[] data);
    };
}
