/*
 * Defines the exception raised by TIFF export, with a code saying whether a frame was too large to
 * write uncompressed or a page bitmap could not be created.
 */
using System;
using System.Runtime.Serialization;

namespace GrapeCity.ActiveReports.Core.Export.Tiff.Section {
	/// <summary>
	/// The exception that is thrown when TIFF export error occurs.
	/// </summary>
	[Serializable]
	public sealed class TiffExportException : Exception {
		/// <summary>
		/// The error codes.
		/// </summary>
		public enum ErrorCodes : byte {
			/// <summary>
			/// The writer can not handle the file size. Please, set the file compression or reduce the resolution.
			/// </summary>
			BigTiffExceptionMessage,

			/// <summary>
			/// Failed to create bitmap to render the page.
			/// </summary>
			CreateBitmapExceptionMessage
		}

		/// <summary>
		/// Gets the error code.
		/// </summary>
		public ErrorCodes ErrorCode => (ErrorCodes) Enum.Parse(typeof(ErrorCodes), Data["ErrorCode"].ToString());

		/// <summary>
		/// Initializes a new instance of the <see cref="TiffExportException"/> class.
		/// </summary>
		/// <param name="message">The exception message.</param>
		/// <param name="errorCode">The error code.</param>
		public TiffExportException(string message, ErrorCodes errorCode)
			: base(message) {
			// The code is stored in Data under its enum name, and ErrorCode turns it back into the
			// enum with Enum.Parse, so the code stays with the exception's Data when it is
			// serialized.
			Data["ErrorCode"] = errorCode.ToString();
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="TiffExportException"/> class.
		/// </summary>
		/// <param name="message">The exception message.</param>
		/// <param name="ex">The inner exception.</param>
		/// <param name="errorCode">The error code.</param>
		public TiffExportException(string message, Exception ex, ErrorCodes errorCode)
			: base(message, ex) {
			Data["ErrorCode"] = errorCode.ToString();
		}

		/// <summary>
		/// Serialization constructor: the base class restores Data, so ErrorCode still works on a
		/// deserialized instance.
		/// </summary>
		protected TiffExportException(SerializationInfo info, StreamingContext context)
			: base(info, context) {
		}
	}
}
