/* Stand-in for Windows' user32, which is not on these machines: SetParent, and the left mouse
   button's state, set by mouse_event and read by GetAsyncKeyState as Windows keeps it
   (0x8000 while the button is down, the low bit when it was pressed since the previous call). */
#include <stdint.h>

#define MOUSEEVENTF_LEFTDOWN 0x0002
#define MOUSEEVENTF_LEFTUP 0x0004
#define VK_LBUTTON 0x01
#define MAX_WINDOWS 256

static int left_down = 0;
static int left_pressed = 0;
static void *children[MAX_WINDOWS];
static void *parents[MAX_WINDOWS];

/* Records the new parent of a window and returns its previous one (0 for a top-level window). */
void *SetParent(void *child, void *parent)
{
    int i, free_slot = -1;
    for (i = 0; i < MAX_WINDOWS; i++) {
        if (children[i] == child) {
            void *previous = parents[i];
            parents[i] = parent;
            return previous;
        }
        if (children[i] == 0 && free_slot < 0)
            free_slot = i;
    }
    if (free_slot >= 0) {
        children[free_slot] = child;
        parents[free_slot] = parent;
    }
    return 0;
}

void mouse_event(uint32_t flags, uint32_t dx, uint32_t dy, uint32_t data, uintptr_t extra)
{
    if (flags & MOUSEEVENTF_LEFTDOWN) {
        left_down = 1;
        left_pressed = 1;
    }
    if (flags & MOUSEEVENTF_LEFTUP)
        left_down = 0;
}

int16_t GetAsyncKeyState(int32_t key)
{
    int16_t state;
    if (key != VK_LBUTTON)
        return 0;
    state = (int16_t)((left_down ? 0x8000 : 0) | left_pressed);
    left_pressed = 0;
    return state;
}
