/*
 * Holds the fixed user-listing query text as UTF-8 bytes, with its labelled hash and the Query
 * kind, behind one shared static Instance that GetUsersQuery sends.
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
    public class GetUsersQueryDocument
        : global::StrawberryShake.IDocument
    {
        /// <summary>
        /// A literal digest not computed from Body; it must change together with the text, since it
        /// becomes the request id.
        /// </summary>
        public global::StrawberryShake.DocumentHash Hash { get; } =
            new("md5Hash", "96eeefbc161e6341ee498fbb72b3c7a0");

        private GetUsersQueryDocument()
        {
        }

        public global::StrawberryShake.OperationKind Kind => global::StrawberryShake.OperationKind.Query;

        /// <summary>
        /// The query text as UTF-8 bytes.
        /// </summary>
        public global::System.ReadOnlySpan<byte> Body => new byte[]
        {
            113,117,101,114,121,32,71,101,116,85,115,101,
            114,115,32,123,32,117,115,101,114,115,32,123,
            32,95,95,116,121,112,101,110,97,109,101,32,
            105,100,32,117,115,101,114,78,97,109,101,32,
            105,115,65,99,116,105,118,101,32,125,32,125
        };

        /// <summary>
        /// Decodes Body, which builds a new array on each read, into the query text.
        /// </summary>
        public override string ToString()
            => global::System.Text.Encoding.UTF8.GetString(Body);

        public static GetUsersQueryDocument Instance { get; } = new();
    }
}
