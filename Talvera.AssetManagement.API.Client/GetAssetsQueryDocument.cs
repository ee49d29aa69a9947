/*
 * Holds the fixed text of the variable-free asset query as UTF-8 bytes, together with its labelled
 * hash and the Query kind. GetAssetsQuery reads Hash.Value as the request id and sends Instance as
 * the document. A single static Instance is shared, and the private constructor keeps it the only
 * one.
 */
using System;
using System.Buffers;
using System.Net.Http;
using System.Text.Json;
using StrawberryShake;
using StrawberryShake.Serialization;

namespace Talvera.AssetManagement.API.Client
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.8.1.0")]
    public class GetAssetsQueryDocument
        : global::StrawberryShake.IDocument
    {
        /// <summary>
        /// The digest is a literal, not derived from Body. Changing the text without changing this
        /// value makes the request id disagree with the document sent.
        /// </summary>
        public global::StrawberryShake.DocumentHash Hash { get; } =
            new("md5Hash", "202f4a6eadadde7046856b1436dd0e13");

        /// <summary>
        /// Private so that Instance is the only object of this type.
        /// </summary>
        private GetAssetsQueryDocument()
        {
        }

        /// <summary>
        /// Reports the operation as a query.
        /// </summary>
        public global::StrawberryShake.OperationKind Kind => global::StrawberryShake.OperationKind.Query;

        /// <summary>
        /// The query text as UTF-8 bytes.
        /// </summary>
        public global::System.ReadOnlySpan<byte> Body => new byte[]
        {
            113,117,101,114,121,32,71,101,116,65,115,115,
            101,116,115,32,123,32,97,115,115,101,116,115,
            32,123,32,95,95,116,121,112,101,110,97,109,
            101,32,105,100,32,98,97,114,99,111,100,101,
            32,97,99,116,97,98,121,116,101,73,68,32,111,
            119,110,101,114,32,100,101,108,101,116,101,
            100,66,121,32,108,111,99,97,116,105,111,110,
            32,100,97,116,97,66,101,97,114,101,114,32,
            107,105,110,100,32,98,114,97,110,100,32,109,
            111,100,101,108,32,115,101,114,105,97,108,
            78,117,109,98,101,114,32,105,109,101,105,78,
            117,109,98,101,114,32,109,111,98,105,108,101,
            78,117,109,98,101,114,32,115,105,109,99,97,
            114,100,78,117,109,98,101,114,32,112,117,107,
            67,111,100,101,32,108,105,99,101,110,115,101,
            112,108,97,116,101,78,117,109,98,101,114,32,
            101,110,118,105,114,111,110,109,101,110,116,
            32,97,100,109,105,110,82,105,103,104,116,115,
            32,104,97,110,100,79,118,101,114,68,111,99,
            117,109,101,110,116,32,99,111,109,109,101,
            110,116,115,32,99,117,114,114,101,110,116,
            85,115,97,103,101,72,105,115,116,111,114,121,
            32,123,32,95,95,116,121,112,101,110,97,109,
            101,32,117,115,101,114,73,100,32,100,97,116,
            101,32,115,116,97,116,117,115,32,125,32,125,
            32,125
        };

        /// <summary>
        /// Turns the bytes back into the operation text. A fresh array is built by Body on each
        /// call.
        /// </summary>
        public override string ToString()
            => global::System.Text.Encoding.UTF8.GetString(Body);

        /// <summary>
        /// Created once with the type's statics and reused by every request GetAssetsQuery builds.
        /// </summary>
        public static GetAssetsQueryDocument Instance { get; } = new();
    }
}
