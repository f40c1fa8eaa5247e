/* Stand-in for the iPhone's native side of BackEnd.Support.iOS.Question (its DllImport("__Internal")
   functions): no device or web view here; it prints what the view would show and keeps whether it is open.
   IOS_VERSION in the environment sets the device's iOS version; unset, it is a current one. */
#include <stdio.h>
#include <stdlib.h>

static int isOpen = 0;

void OpenWebViewForIOS(const char *path, const char *gameId, const char *indate, int left, int top, int right, int bottom)
{
    printf("iOS web view: %s gameId=%s indate=%s margins left=%d top=%d right=%d bottom=%d\n", path, gameId, indate, left, top, right, bottom);
    fflush(stdout);
    isOpen = 1;
}

void CloseWebViewForIOS(void)
{
    isOpen = 0;
}

int IsWebViewOpenForIOS(void)
{
    return isOpen;
}

int IsSdkVersionPossibleForIOS(void)
{
    const char *version = getenv("IOS_VERSION");
    return atoi(version != NULL ? version : "26") >= 8;
}
