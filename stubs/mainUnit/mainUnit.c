/*
 * Stand-in for mainUnit.dll, the instrument firmware built for the PC (a device: not rebuilt).
 * It reads the model number from MainUnit.ini, keeps EEPROM.bin, prints one line per call and
 * draws a plain 480x272 screen: a row of key cells with the last pressed key lit, and a dot
 * for each touch point. Built by MainUnitForm.csproj with gcc for this machine.
 */
#include <stdio.h>
#include <stdint.h>

#define SCREEN_W 480
#define SCREEN_H 272
#define KEY_COUNT 19
#define KEY_CELL 24

#define BACKGROUND 0xFF102040u
#define KEY_IDLE 0xFF506080u
#define KEY_LAST 0xFFFFD000u
#define TOUCH_DOWN 0xFFFFFFFFu
#define TOUCH_UP 0xFFFF4040u

static uint32_t *screen;
static void (*screenChanged)(void);
static int lastKey = -1;

static void fill(int x, int y, int w, int h, uint32_t color)
{
	if (!screen) return;
	for (int j = y; j < y + h; j++)
		for (int i = x; i < x + w; i++)
			if (i >= 0 && i < SCREEN_W && j >= 0 && j < SCREEN_H)
				screen[j * SCREEN_W + i] = color;
}

static void drawKeys(void)
{
	for (int id = 0; id < KEY_COUNT; id++)
		fill(4 + id * KEY_CELL, 4, KEY_CELL - 4, KEY_CELL - 4, id == lastKey ? KEY_LAST : KEY_IDLE);
}

static void show(void)
{
	if (screenChanged) screenChanged();
}

void setScreenPointers(uint32_t *pixels, void (*changed)(void))
{
	screen = pixels;
	screenChanged = changed;
	printf("setScreenPointers\n");
	fflush(stdout);
}

int EntryPoint(void)
{
	int hwType = 0;
	char line[256];
	FILE *ini = fopen("MainUnit.ini", "r");
	while (ini && fgets(line, sizeof line, ini))
		sscanf(line, " HwType = %d", &hwType);
	if (ini) fclose(ini);

	FILE *eeprom = fopen("EEPROM.bin", "rb");
	if (!eeprom && (eeprom = fopen("EEPROM.bin", "wb")))
		for (int i = 0; i < 256; i++) fputc(0xFF, eeprom);
	if (eeprom) fclose(eeprom);

	printf("EntryPoint: HwType=%d\n", hwType);
	fflush(stdout);
	fill(0, 0, SCREEN_W, SCREEN_H, BACKGROUND);
	drawKeys();
	show();
	return hwType;
}

void checkForValidPCSIM(void)
{
	printf("checkForValidPCSIM\n");
	fflush(stdout);
}

void buttonPress(int buttonID)
{
	printf("buttonPress(%d)\n", buttonID);
	fflush(stdout);
	lastKey = buttonID;
	drawKeys();
	show();
}

void buttonRelease(void)
{
	printf("buttonRelease\n");
	fflush(stdout);
}

void touchEvent_hndlr(int x, int y, int down)
{
	printf("touchEvent_hndlr(%d, %d, %d)\n", x, y, down);
	fflush(stdout);
	fill(x - 1, y - 1, 3, 3, down ? TOUCH_DOWN : TOUCH_UP);
	show();
}
