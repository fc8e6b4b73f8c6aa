/*
 * Build output targets 0 to 11: Windows, five Android and iPhone pairs, then AppStore.
 */
using UnityEngine;

public enum OutputVersionDefs
{
    Windows = 0,
    Nd91Android = 1,
    Nd91iPhone = 2,
    GfanAndroid = 3,
    GfaniPhone = 4,
    UCAndroid = 5,
    UCiPhone = 6,
    PPAndroid = 7,
    PPiPhone = 8,
    MiAndroid = 9,
    MiiPhone = 10,
    AppStore = 11,
}
