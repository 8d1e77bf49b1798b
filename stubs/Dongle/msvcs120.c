/*
 * Stand-in for msvcs120.dll, the Rockey2 dongle library (RY2_* calls used by
 * LIC3/RockeyDongleKey.cs and SecureConfig/ConfigStore.cs). This machine has no
 * dongle: RY2_Find counts 0 devices, and every call on a device fails.
 */

#define RY2_ERROR_NO_DEVICE (-1)

int RY2_Find(void)
{
    return 0;
}

int RY2_Open(int mode, int uid, int *hid)
{
    (void)mode;
    (void)uid;
    *hid = 0;
    return RY2_ERROR_NO_DEVICE;
}

void RY2_Close(int handle)
{
    (void)handle;
}

int RY2_Read(int handle, int blockIndex, unsigned char *buffer512)
{
    (void)handle;
    (void)blockIndex;
    (void)buffer512;
    return RY2_ERROR_NO_DEVICE;
}

int RY2_Write(int handle, int blockIndex, const unsigned char *buffer512)
{
    (void)handle;
    (void)blockIndex;
    (void)buffer512;
    return RY2_ERROR_NO_DEVICE;
}
