/*
 * Holds the fixed text of the asset update operation as UTF-8 bytes, with its labelled hash and
 * the Mutation kind. UpdateAssetMutation sends the single static Instance and uses Hash.Value as
 * the request id. The private constructor keeps Instance the only object of this type.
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
    public class UpdateAssetMutationDocument
        : global::StrawberryShake.IDocument
    {
        /// <summary>
        /// This digest is a literal, not computed from Body. It has to be replaced whenever the
        /// text changes, or the request id will no longer match the document.
        /// </summary>
        public global::StrawberryShake.DocumentHash Hash { get; } =
            new("md5Hash", "074cf22f0da615e7c80218c7b5859c9b");

        /// <summary>
        /// Private so that Instance stays the only object of this type.
        /// </summary>
        private UpdateAssetMutationDocument()
        {
        }

        /// <summary>
        /// Marks this as a mutation; the other document types here report Query.
        /// </summary>
        public global::StrawberryShake.OperationKind Kind => global::StrawberryShake.OperationKind.Mutation;

        /// <summary>
        /// The operation text as UTF-8 bytes.
        /// </summary>
        public global::System.ReadOnlySpan<byte> Body => new byte[]
        {
            109,117,116,97,116,105,111,110,32,85,112,100,
            97,116,101,65,115,115,101,116,40,36,105,110,
            112,117,116,58,32,85,112,100,97,116,101,65,
            115,115,101,116,73,110,112,117,116,33,41,32,
            123,32,117,112,100,97,116,101,65,115,115,101,
            116,40,105,110,112,117,116,58,32,36,105,110,
            112,117,116,41,32,123,32,95,95,116,121,112,
            101,110,97,109,101,32,98,97,114,99,111,100,
            101,32,97,99,116,97,98,121,116,101,73,68,32,
            111,119,110,101,114,32,100,101,108,101,116,
            101,100,66,121,32,108,111,99,97,116,105,111,
            110,32,107,105,110,100,32,98,114,97,110,100,
            32,109,111,100,101,108,32,115,101,114,105,
            97,108,78,117,109,98,101,114,32,105,109,101,
            105,78,117,109,98,101,114,32,109,111,98,105,
            108,101,78,117,109,98,101,114,32,115,105,109,
            99,97,114,100,78,117,109,98,101,114,32,112,
            117,107,67,111,100,101,32,108,105,99,101,110,
            115,101,112,108,97,116,101,78,117,109,98,101,
            114,32,101,110,118,105,114,111,110,109,101,
            110,116,32,97,100,109,105,110,82,105,103,
            104,116,115,32,104,97,110,100,79,118,101,
            114,68,111,99,117,109,101,110,116,32,99,111,
            109,109,101,110,116,115,32,125,32,125
        };

        /// <summary>
        /// Decodes Body into the operation text. Body allocates a new array on each read, so
        /// repeated calls repeat that work.
        /// </summary>
        public override string ToString()
            => global::System.Text.Encoding.UTF8.GetString(Body);

        /// <summary>
        /// Created once with the type's statics and shared by every UpdateAssetMutation request.
        /// </summary>
        public static UpdateAssetMutationDocument Instance { get; } = new();
    }
}
