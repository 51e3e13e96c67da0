/*
 * Created empty and shared statically; readonly stops reassignment of the field, not adding or
 * changing entries.
 */
using System.Collections.Generic;

namespace Dravetix.Localization
{
    public static class DialogSceneData
    {
        // シーン番号とダイアログで取得するキーの対応表
        public static readonly Dictionary<string, string> SceneNoToKey =
            new Dictionary<string, string>();
    }
}
