using UnityEngine;

public partial class ClientChaWrap
{
    
}
