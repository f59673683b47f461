/*
 * Loads files from StreamingAssets with WWW and converts the result to bytes, a texture, text or
 * an audio clip. Each typed method wraps its callback so that it pulls its own type out of the
 * shared WWW result. A request for a path that is already loading joins that load instead of
 * starting another.
 */
using System;
using System.Collections;
using Assets.Code.Model;
using Assets.Code.Utils;
using UnityEngine;

namespace Assets.Code.Managers.Assets
{
    class StreamingAssetsManager : AbstractAssetManager
    {
        internal void LoadBytesFromStreamingAssets(string path, Action<LoadDataResult<byte[]>> onBytesLoadedDelegate)
        {
            LoadFromStreamingAssets(path, result => onBytesLoadedDelegate(new Model.LoadDataResult<byte[]>(result.isSuccess, result.data.bytes, result.path, result.error)));
        }

        internal void LoadTexture2DFromStreamingAssets(string path, Action<LoadDataResult<Texture2D>> onTexture2DLoadedDelegate)
        {
            LoadFromStreamingAssets(path, result => onTexture2DLoadedDelegate(new Model.LoadDataResult<Texture2D>(result.isSuccess, result.data.texture, result.path, result.error)));
        }

        internal void LoadTextFromStreamingAssets(string path, Action<LoadDataResult<string>> onTextLoadedDelegate)
        {
            LoadFromStreamingAssets(path, result => onTextLoadedDelegate(new Model.LoadDataResult<string>(result.isSuccess, result.data.text, result.path, result.error)));
        }

        internal void LoadAudioClipFromStreamingAssets(string path, Action<LoadDataResult<AudioClip>> onAudioClipLoadedDelegate)
        {
            LoadFromStreamingAssets(path, result => onAudioClipLoadedDelegate(new Model.LoadDataResult<AudioClip>(result.isSuccess, result.data.GetAudioClip(), result.path, result.error)));
        }

        private void LoadFromStreamingAssets(string path, Action<LoadDataResult<WWW>> onWWWLoadedDelegate)
        {
            if (dataLoadedEvents.ContainsKey(path))
            {
                AddDelegate(path, onWWWLoadedDelegate);
            }
            else
            {
                AddDelegate(path, onWWWLoadedDelegate);
                StartCoroutine(LoadStreamingAssetsCoroutine(path));
            }
        }    

        private IEnumerator LoadStreamingAssetsCoroutine(string path)
        {
            using (WWW www = new WWW(PlatformCapabilities.StreamingAssetsUrl + "/" + path))
            {
                yield return www;
                if (!string.IsNullOrEmpty(www.error))
                {
                    CallDelegate(path, www, false, www.error);
                }
                else
                {
                    CallDelegate(path, www);
                }
            }
        }
    }
}
