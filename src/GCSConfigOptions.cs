/*
 * Holds nullable Cloud Storage settings: an auth file path, a bucket name and a public bucket
 * name.
 */
namespace Models
{
    public class GCSConfigOptions
    {
        public string? GCPStorageAuthFile { get; set; }
        public string? GoogleCloudStorageBucketName { get; set; }
        public string? GoogleCloudStoragePublicBucketName { get; set; }
    }
}
