namespace Assets.Code.Model
{
    /// <summary>
    /// Outcome of loading an asset: whether it loaded, the asset, the path it was asked for
    /// ("bundle/asset" for bundle loads) and an error text when it failed.
    /// </summary>
    public class LoadDataResult<T>
    {
        public readonly bool isSuccess;
        public readonly T data;
        public readonly string path;
        public readonly string error;

        public LoadDataResult(bool isSuccess, T data, string path, string error)
        {
            this.isSuccess = isSuccess;
            this.data = data;
            this.path = path;
            this.error = error;
        }
    }
}
